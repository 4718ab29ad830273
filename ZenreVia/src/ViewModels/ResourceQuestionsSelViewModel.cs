/*
 * Lets a user drill down a stage, course and chapter tree fetched from the resource server, then
 * page through a question page for the chosen chapter in a web view. TocCommand opens the picker
 * and fills TocItems with the next level below CurrentTocPath, or with the stage list when nothing
 * is chosen yet. Taps on list entries or on the TocPathItems crumb trail go through SelTocCommand
 * to ChangeTocAsync, which trims the trail and fetches the next level down. Choosing a level-3
 * entry sets CurrentTocPath, resets the page to 1 and calls LoadQuestions. PreCommand and
 * NextCommand move the page and call LoadQuestions again, which sends the ids of the passed-in
 * Questions along in the page URL.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using ZenreVia.Models;
using ZenreVia.Models.Inform;
using Xamarin.Forms;
using XamControls;
using XamControls.Helpers;

namespace ZenreVia.ViewModels
{
	public class ResourceQuestionsSelViewModel : BaseViewModel
	{
		private readonly DataModel dataModel;

		/// <summary>
		/// The collection is kept by reference, so questions added to or removed from it by the
		/// caller are picked up on the next LoadQuestions.
		/// </summary>
		public ResourceQuestionsSelViewModel(ObservableCollection<Question> questions)
		{
			dataModel = App.DataModel;

			Questions = questions;
			Title = "挑选习题";
			IsBusy = false;

			TocVisible = false;
			HasTocChildren = true;

			// The root crumb at level 0. The branches of ChangeTocAsync only remove crumbs above
			// level 0, so this entry stays at the head of the trail.
			TocPathItems.Add(new TocPath { Lb = 0, id = 0, title = "学段" });

			// Both arrows start disabled. Only a level-3 pick in ChangeTocAsync turns Next on,
			// which keeps paging from running before CurrentTocPath exists.
			PreEnable = false;
			NextEnable = false;
		}

		/// <summary>
		/// Covers ChangeTocAsync while it awaits the server. IsBusy is separate and is raised only
		/// when the web view gets a new URI.
		/// </summary>
		private bool _isMoreBusy;
		public bool IsMoreBusy
		{
			get { return _isMoreBusy; }
			set { SetProperty(ref _isMoreBusy, value); }
		}

		private int _teacherUserId;
		public int TeacherUserId
		{
			get { return _teacherUserId; }
			set { SetProperty(ref _teacherUserId, value); }
		}

		/// <summary>
		/// These are plain properties with no change notice. The commands test them as guards, and
		/// the arrow images are switched by hand wherever they change.
		/// </summary>
		public bool PreEnable { get; set; }
		public bool NextEnable { get; set; }
		/// <summary>
		/// Set only in the level-3 branch of ChangeTocAsync. LoadQuestions reads its tocId, and
		/// every path into LoadQuestions either passes through that branch or is gated by flags
		/// that only that branch first enables.
		/// </summary>
		public TocPath CurrentTocPath { get; set; }

		private bool _hasTocChildren;
		public bool HasTocChildren
		{
			get { return _hasTocChildren; }
			set { SetProperty(ref _hasTocChildren, value); }
		}

		private bool _tocVisible;
		public bool TocVisible
		{
			get { return _tocVisible; }
			set { SetProperty(ref _tocVisible, value); }
		}

		/// <summary>
		/// Crumb trail, ordered from the root down to the deepest level picked.
		/// </summary>
		private ObservableCollection<TocPath> _tocPathItems = new ObservableCollection<TocPath>();
		public ObservableCollection<TocPath> TocPathItems
		{
			get { return _tocPathItems; }
			set { SetProperty(ref _tocPathItems, value); }
		}

		/// <summary>
		/// Entries of a single level shown in the picker. ReplaceRange swaps the whole list in one
		/// step.
		/// </summary>
		private ObservableRangeCollection<TocPath> _tocItems = new ObservableRangeCollection<TocPath>();
		public ObservableRangeCollection<TocPath> TocItems
		{
			get { return _tocItems; }
			set { SetProperty(ref _tocItems, value); }
		}

		private string _tocTitle;
		public string TocTitle
		{
			get { return _tocTitle; }
			set
			{
				SetProperty(ref _tocTitle, value);
				OnPropertyChanged("TocTitle");
			}
		}

		public ObservableCollection<Question> Questions { get; set; }
		/// <summary>
		/// One-based page number, clamped to at least 1 by PreCommand. PageSize travels in the URL
		/// as pagesize.
		/// </summary>
		private int page = 1;
		public int PageSize = 15;

		#region Commands

		private ICommand _selTocCommand;
		public ICommand SelTocCommand
		{
			get
			{
				return _selTocCommand ??
					   (_selTocCommand = new Command(async (obj) =>
					   {
						   // Parameters that are not a TocPath are ignored.
						   TocPath tocPath = obj as TocPath;
						   if (tocPath != null)
						   {
							   await ChangeTocAsync(tocPath);
						   }

					   }));
			}
		}

		private ICommand _tocCommand;
		public ICommand TocCommand
		{
			get
			{
				return _tocCommand ??
					   (_tocCommand = new Command(async () =>
					   {
						   TocVisible = true;
						   // 加载章节目录
						   WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

						   if (CurrentTocPath != null)
						   {
							   // Lists the children of the current chapter by sending its tocId as
							   // parentId with courseId 0.
							   if (CurrentTocPath.Lb == 3)
							   {
								   List<TocPath> tocItems = new List<TocPath>();
								   var parms = new Dictionary<string, object>();
								   parms.Add("courseId", 0);
								   parms.Add("parentId", CurrentTocPath.tocId);

								   var response = await WebApi.GetAsync<List<Course_Toc>>(App.DataModel.AuthHelper.ResourceServer, "Course/Tocs", parms);
								   if (response.ResponseResult != null)
								   {
									   foreach (var item in response.ResponseResult)
									   {
										   tocItems.Add(new TocPath { Lb = 3, id = 0, title = item.TocTitle, tocId = item.TocId, courseId = item.CourseId, kid = item.Kid, tocpath = item.TocPath });
									   }
								   }

								   TocItems.ReplaceRange(tocItems);
								   // HasTocChildren is only ever raised here. With no children it
								   // keeps the value ChangeTocAsync set from kid.
								   if (TocItems.Count > 0)
								   {
									   HasTocChildren = true;
								   }
							   }
							   else if (CurrentTocPath.Lb == 2)
							   {
                                   List<TocPath> tocItems = new List<TocPath>();
                                   var parms = new Dictionary<string, object>();
                                   parms.Add("courseId", CurrentTocPath.id);
                                   parms.Add("parentId", 0);

                                   var response = await WebApi.GetAsync<List<Course_Toc>>(App.DataModel.AuthHelper.ResourceServer, "Course/Tocs", parms);
                                   if (response.ResponseResult != null)
                                   {
                                       foreach (var item in response.ResponseResult)
                                       {
										   tocItems.Add(new TocPath { Lb = 3, id = 0, title = item.TocTitle, tocId = item.TocId, courseId = item.CourseId, kid = item.Kid, tocpath = item.TocPath });
                                       }
                                   }

                                   TocItems.ReplaceRange(tocItems);
                                   if (TocItems.Count > 0)
                                   {
                                       HasTocChildren = true;
                                   }
                               }
							   else if (CurrentTocPath.Lb == 1)
							   {
								   List<TocPath> tocItems = new List<TocPath>();
								   //SchoolParagraphName - CourseName
								   var parms = new Dictionary<string, object>();
								   parms.Add("schoolParagraphId", CurrentTocPath.id);

								   var response = await WebApi.GetAsync<List<View_Course>>(App.DataModel.AuthHelper.ResourceServer, "Course/Courses", parms);
								   if (response.ResponseResult != null)
								   {
									   foreach (var item in response.ResponseResult)
									   {
										   // Builds the title as "stage - course". ChangeTocAsync
										   // cuts it back to the course part when the entry is
										   // picked.
										   tocItems.Add(new TocPath { Lb = 2, id = item.CourseId, title = string.Format("{0} - {1}", item.SchoolParagraphName, item.CourseName) });
									   }
								   }

								   TocItems.ReplaceRange(tocItems);

								   HasTocChildren = true;
							   }
							   else if (CurrentTocPath.Lb == 0)
							   {
								   List<TocPath> tocItems = new List<TocPath>();
								   var response = await WebApi.GetAsync<List<SchoolParagraph>>(App.DataModel.AuthHelper.ResourceServer, "Course/SchoolParagraphs");
								   if (response.ResponseResult != null)
								   {
									   foreach (var item in response.ResponseResult)
									   {
										   tocItems.Add(new TocPath { Lb = 1, id = item.SchoolParagraphId, title = item.SchoolParagraphName });
									   }
								   }

								   TocItems.ReplaceRange(tocItems);

								   HasTocChildren = true;
							   }
						   }
						   else
						   {
							   // No chapter picked yet, so the picker starts at the list of
							   // stages.
							   List<TocPath> tocItems = new List<TocPath>();
							   var response = await WebApi.GetAsync<List<SchoolParagraph>>(App.DataModel.AuthHelper.ResourceServer, "Course/SchoolParagraphs");
							   if (response.ResponseResult != null)
							   {
								   foreach (var item in response.ResponseResult)
								   {
									   tocItems.Add(new TocPath { Lb = 1, id = item.SchoolParagraphId, title = item.SchoolParagraphName });
								   }
							   }

							   TocItems.ReplaceRange(tocItems);
						   }

					   }));
			}
		}

		private ICommand _preCommand;
		public ICommand PreCommand
		{
			get
			{
				return _preCommand ??
					   (_preCommand = new Command(() =>
					   {
						   if (!PreEnable)
						   {
							   return;
						   }

						   // Steps back and clamps at 1. From page 2 the page becomes 1, so Prev
						   // is disabled and gets the dim image.
						   page--;

						   if (page < 1)
						   {
							   page = 1;
						   }

						   ImageTap preImg = ContentPage.FindByName<ImageTap>("PreImg");
						   ImageTap nextImg = ContentPage.FindByName<ImageTap>("NextImg");
						   if (page == 1)
						   {
							   PreEnable = false;
							   preImg.Source = "leftcircle1.png";
						   }
						   else
						   {
							   PreEnable = true;
							   preImg.Source = "leftcircle.png";
						   }
						   // Any step back leaves a later page to return to, so Next is always
						   // enabled again.
						   NextEnable = true;
						   nextImg.Source = "rightcircle.png";
						   LoadQuestions();
					   }));
			}
		}

		private ICommand _nextCommand;
		public ICommand NextCommand
		{
			get
			{
				return _nextCommand ??
					   (_nextCommand = new Command(() =>
					   {
						   if (!NextEnable)
						   {
							   return;
						   }

						   ImageTap preImg = ContentPage.FindByName<ImageTap>("PreImg");
						   ImageTap nextImg = ContentPage.FindByName<ImageTap>("NextImg");

						   // The page is raised before LoadQuestions posts its work, so the new
						   // number is the one read when the URL is built.
						   page++;
						   LoadQuestions();
						   PreEnable = true;
						   preImg.Source = "leftcircle.png";
					   }));
			}
		}

		private ICommand _closeCommand;
		public ICommand CloseCommand
		{
			get
			{
				return _closeCommand ??
					   (_closeCommand = new Command(() =>
					   {
						   // Hides the picker only. The trail, the current chapter and the page
						   // are left as they are.
						   TocVisible = false;
					   }));
			}
		}
		#endregion

		/// <summary>
		/// Handles a tap on a crumb or list entry by level: 0 = stage root, 1 = stage, 2 = course,
		/// 3 = chapter. Levels 0 to 2 trim the trail to that level and fill TocItems with the next
		/// level down; only level 3 loads questions. Picking a chapter starts again at page 1.
		/// </summary>
		public async Task ChangeTocAsync(TocPath tocPath)
		{
			// Cleared at the end of the method. If one of the awaited calls throws, the flag stays
			// raised.
			IsMoreBusy = true;
			WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

			if (tocPath.Lb == 3)
			{
				// kid comes from the server entry and decides whether HasTocChildren is set.
				if (tocPath.kid)
				{
					HasTocChildren = true;
				}
				else
				{
					HasTocChildren = false;
				}

				TocVisible = false;
				CurrentTocPath = tocPath;


				// Finds this chapter in the trail and drops every crumb after it. For example,
				// with trail [root, stage, course, A, B], tapping A removes B. If the chapter is
				// not in the trail it is appended, so picking C from B's children gives [..., A,
				// B, C].
				List<TocPath> delTocItems = new List<TocPath>();
				var temp = false;
				foreach (var item in TocPathItems)
				{
					if (temp)
					{
						delTocItems.Add(item);
					}

					if (item.Lb == 3 && item.tocId == tocPath.tocId)
					{
						temp = true;
					}
				}
				if (delTocItems.Count > 0)
				{
					foreach (var item in delTocItems)
					{
						TocPathItems.Remove(item);
					}
				}
				if (!temp)
				{
					TocPathItems.Add(tocPath);
				}

				// A new chapter always starts at page 1 with Prev off and Next on.
				page = 1;
				PreEnable = false;
				NextEnable = true;
				ImageTap preImg = ContentPage.FindByName<ImageTap>("PreImg");
				ImageTap nextImg = ContentPage.FindByName<ImageTap>("NextImg");
				preImg.Source = "leftcircle1.png";
				nextImg.Source = "rightcircle.png";
				LoadQuestions();
			}
			else if (tocPath.Lb == 2)
			{
				TocVisible = true;

				List<TocPath> delTocItems = new List<TocPath>();
				foreach (var item in TocPathItems)
				{
					// Keeps only the root and stage crumbs, so the course crumb is replaced and
					// old chapters are dropped.
					if (item.Lb > 1)
					{
						delTocItems.Add(item);
					}
				}
				if (delTocItems.Count > 0)
				{
					foreach (var item in delTocItems)
					{
						TocPathItems.Remove(item);
					}
				}

				// Removes the stage prefix from the title. For example, "Junior - Math" becomes
				// "Math". A title with no dash, or with a dash at position 0, is left as is. The
				// tapped object itself is changed.
				var index = tocPath.title.IndexOf("-");
				if (index > 0)
				{
					tocPath.title = tocPath.title.Substring(index + 1).Trim();
				}
				TocPathItems.Add(tocPath);

				var parms = new Dictionary<string, object>();
				parms.Add("courseId", tocPath.id);
				parms.Add("parentId", 0);

				List<TocPath> tocItems = new List<TocPath>();
				var response = await WebApi.GetAsync<List<Course_Toc>>(App.DataModel.AuthHelper.ResourceServer, "Course/Tocs", parms);
				// TocItems is only replaced when the server returns a list. Otherwise the picker
				// keeps its previous entries.
				if (response.ResponseResult != null)
				{
					foreach (var item in response.ResponseResult)
					{
						tocItems.Add(new TocPath { Lb = 3, id = 0, title = item.TocTitle, tocId = item.TocId, courseId = item.CourseId, kid = item.Kid, tocpath = item.TocPath });
					}

					TocItems.ReplaceRange(tocItems);
				}
			}
			else if (tocPath.Lb == 1)
			{
				TocVisible = true;

				List<TocPath> delTocItems = new List<TocPath>();
				foreach (var item in TocPathItems)
				{
					// A new stage discards everything below the root before the stage crumb is
					// added.
					if (item.Lb > 0)
					{
						delTocItems.Add(item);
					}
				}
				if (delTocItems.Count > 0)
				{
					foreach (var item in delTocItems)
					{
						TocPathItems.Remove(item);
					}
				}
				TocPathItems.Add(tocPath);

				//SchoolParagraphName - CourseName
				List<TocPath> tocItems = new List<TocPath>();
				var parms = new Dictionary<string, object>();
				parms.Add("schoolParagraphId", tocPath.id);

				var response = await WebApi.GetAsync<List<View_Course>>(App.DataModel.AuthHelper.ResourceServer, "Course/Courses", parms);
				if (response.ResponseResult != null)
				{
					foreach (var item in response.ResponseResult)
					{
						tocItems.Add(new TocPath { Lb = 2, id = item.CourseId, title = string.Format("{0} - {1}", item.SchoolParagraphName, item.CourseName) });
					}

					TocItems.ReplaceRange(tocItems);
				}
			}
			else if (tocPath.Lb == 0)
			{
				TocVisible = true;

				List<TocPath> delTocItems = new List<TocPath>();
				foreach (var item in TocPathItems)
				{
					// Going back to the root clears the trail down to the root crumb and relists
					// the stages.
					if (item.Lb > 0)
					{
						delTocItems.Add(item);
					}
				}
				if (delTocItems.Count > 0)
				{
					foreach (var item in delTocItems)
					{
						TocPathItems.Remove(item);
					}
				}

				List<TocPath> tocItems = new List<TocPath>();
				var response = await WebApi.GetAsync<List<SchoolParagraph>>(App.DataModel.AuthHelper.ResourceServer, "Course/SchoolParagraphs");
				if (response.ResponseResult != null)
				{
					foreach (var item in response.ResponseResult)
					{
						tocItems.Add(new TocPath { Lb = 1, id = item.SchoolParagraphId, title = item.SchoolParagraphName });
					}

					TocItems.ReplaceRange(tocItems);
				}
			}
			IsMoreBusy = false;
		}

		private void LoadQuestions()
		{
			Device.BeginInvokeOnMainThread(async () =>
			{
				await Task.Delay(0);
				string qIds = "";
				// Joins the ids with commas. For example, ids 12 and 15 give "12,15", which is
				// URL-encoded as "12%2C15" below.
				foreach (var q in Questions)
				{
					if (String.IsNullOrEmpty(qIds))
					{
						qIds += q.Qid.ToString();
					}
					else
					{
						qIds += "," + q.Qid.ToString();
					}
				}

				// The relative path is resolved against ResourceServer by Uri rules. If the base
				// has no trailing slash, its last path segment is replaced. The access token is
				// sent in the query string.
				Uri uri = new Uri(new Uri(App.DataModel.AuthHelper.ResourceServer), string.Format("Home/ResourceQuestionsPage/{0}?qIds={1}&pagesize={2}&page={3}&access_token={4}",
					CurrentTocPath.tocId, System.Net.WebUtility.UrlEncode(qIds), PageSize, page, App.DataModel.Token.AccessToken));

				HybridWebView hybridWebView = ContentPage.FindByName<HybridWebView>("hybridWebView");
				// The URI is only assigned, and IsBusy only raised, when the address differs from
				// the current one. Reloading the same chapter and page therefore does nothing.
				if (hybridWebView.Uri == null || !hybridWebView.Uri.Equals(uri))
				{
					IsBusy = true;
					IsNotBusy = false;
					hybridWebView.Uri = uri;
				}
			});
		}
	}
}
