/*
 * Builds a delegate that puts a newly received comment into the view model on the main thread,
 * either as the first reply under its top-level parent or as a new top-level comment at the head
 * of the list.
 */
using System;
using System.Linq;
using System.Threading;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZenreVia.Pages
{
    public partial class ContentCommentPage : ContentPage
    {
        private Action<CommentDetail> CreateCommentInserter()
        {
            // Each delegate made here has its own semaphore, so calls through one delegate take
            // turns queuing their UI work.
            var semaphore = new SemaphoreSlim(1);
            return async model =>
            {
                await semaphore.WaitAsync();
                Device.BeginInvokeOnMainThread(() => {
                    try
                    {
                        model.HeadUrl = Utility.GetAvatarSourceUrl(model.UserId, 0);
                        // Text of 100 or more characters gets an ellipsis appended and a MoreText
                        // label, while a 99-character comment is left unchanged.
                        if (model.CommentText.Length >= 100)
                        {
                            model.CommentText += "...";
                            model.MoreText = "查看";
                        }

                        // Only top-level items are searched, so a ParentId that names a reply
                        // finds no parent.
                        var parent = ViewModel.CommentItems.FirstOrDefault(m => m.CommentId == model.ParentId);
                        if (parent != null)
                        {
                            parent.Childs.Insert(0, model);
                            parent.ChildCount++;
                        }
                        else
                        {
                            var comment = ViewModel.CommentItems.FirstOrDefault(m => m.CommentId == model.CommentId);
                            // A CommentId already in the list is skipped, so a repeated delivery
                            // adds nothing and leaves CommentCount unchanged.
                            if (comment == null) {
                                model.Childs.Clear();
                                ViewModel.CommentItems.Insert(0, model);
                                ViewModel.CommentCount++;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                });
                semaphore.Release();
            };
        }
    }
}
