/*
 * Lists, page by page, the students who answered one question of a teacher question set wrongly.
 * LoadDataAsync requests pageSize rows from "Inform/StudentTeacherQuestionAnswerQuestions", marks
 * each row as an error and formats its answer. It then appends the rows, or replaces the list on
 * refresh. When a full page arrives, a sentinel row with UserId -1 is added at the end, and
 * LoadMoreCommand runs only for that sentinel. ExecuteLoadData and CheckRefresh drive the first
 * load through the base class's IsBusy and IsInline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreVia.Models;
using System.Windows.Input;
using Xamarin.Forms;
using XamControls.Helpers;
using Newtonsoft.Json;
using ZenreVia.Models.Inform;
using System.Collections.Specialized;
using ZenreVia.Helpers;

namespace ZenreVia.ViewModels
{
	public class TeachingCircleInformAddQuestionResultDetail1ViewModel : BaseViewModel
	{
		DataModel dataModel;
		/// <summary>
		/// Set while a load is running, so a second call returns at once instead of requesting the
		/// same page twice.
		/// </summary>
		bool isLoadFinish;
		public long TeacherQuestionId;
		public TeachingCircleInformAddQuestionResultDetail1ViewModel(long id, StudentTeacherQuestionAnswerGroupQuestion studentTeacherQuestionAnswerGroupQuestion)
		{
			dataModel = App.DataModel;
			Title = string.Format("{0} 错误学生", studentTeacherQuestionAnswerGroupQuestion.Title);
			TeacherQuestionId = id;

			StudentTeacherQuestionAnswerGroupQuestion = studentTeacherQuestionAnswerGroupQuestion;
			// The correct answer's display string is computed once here for the header.
			StudentTeacherQuestionAnswerGroupQuestion.AnswerString = Utility.GetAnswerString(StudentTeacherQuestionAnswerGroupQuestion.Answer);
		}

		public bool FirstLoad { get; set; }

		int pageSize = 20;
		/// <summary>
		/// Next page to request, counting from 1. It is reset to 1 on refresh.
		/// </summary>
		int page = 1;

		private StudentTeacherQuestionAnswerGroupQuestion _studentTeacherQuestionAnswerGroupQuestion;
		public StudentTeacherQuestionAnswerGroupQuestion StudentTeacherQuestionAnswerGroupQuestion
		{
			get { return _studentTeacherQuestionAnswerGroupQuestion; }
			set { SetProperty(ref _studentTeacherQuestionAnswerGroupQuestion, value); }
		}

		private XamControls.Helpers.ObservableRangeCollection<StudentAnswerByQuestion> _studentAnswerByQuestionList = new XamControls.Helpers.ObservableRangeCollection<StudentAnswerByQuestion>();
		public XamControls.Helpers.ObservableRangeCollection<StudentAnswerByQuestion> StudentAnswerByQuestionList
		{
			get { return _studentAnswerByQuestionList; }
			set { SetProperty(ref _studentAnswerByQuestionList, value); }
		}

		private bool _isMoreBusy;
		public bool IsMoreBusy
		{
			get { return _isMoreBusy; }
			set { SetProperty(ref _isMoreBusy, value); }
		}
		#region commands

		private ICommand _loadMoreCommand;
		public ICommand LoadMoreCommand
		{
			get
			{
				// The argument is the tapped row. CanExecuteLoadMoreCommand makes sure it is the
				// UserId -1 sentinel.
				return _loadMoreCommand ?? (_loadMoreCommand = new Command<StudentAnswerByQuestion>(async (item) =>
				{
					IsMoreBusy = true;
					await LoadDataAsync();
					IsMoreBusy = false;
				}, CanExecuteLoadMoreCommand));
			}
		}

		public bool CanExecuteRefreshCommand()
		{
			return !IsMoreBusy && !IsBusy;
		}

		public bool CanExecuteLoadMoreCommand(StudentAnswerByQuestion item)
		{
			// With no rows or no tapped item there is nothing to page after, so the command is
			// disabled.
			if (StudentAnswerByQuestionList == null || StudentAnswerByQuestionList.Count == 0 || item == null)
				return false;

			return !IsBusy && !IsMoreBusy && StudentAnswerByQuestionList.Count != 0 && item.UserId == -1;
		}

		public override async Task ExecuteLoadData(bool isrefresh = false)
		{
			if (!IsInline)
				return;

			IsBusy = true;
			await LoadDataAsync(isrefresh);
			IsBusy = false;
			// FirstLoad is set after the first attempt even if it failed, because LoadDataAsync
			// swallows errors. After that, CheckRefresh no longer reloads.
			FirstLoad = true;
		}

		public override async Task CheckRefresh()
		{
			if (!FirstLoad)
				await ExecuteLoadData(true);
		}
		#endregion

		public async Task LoadDataAsync(bool isrefresh = false)
		{
			if (isLoadFinish)
				return;
			isLoadFinish = true;

			if (!IsInline)
			{
				isLoadFinish = false;
				return;
			}

			await Task.Delay(0);

			try
			{
				// On refresh the page counter restarts at 1.
				if (isrefresh)
				{
					page = 1;
					isLoadFinish = false;
				}

				WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

				var para = new Dictionary<string, object>() {
						{"teacherQuestionId", TeacherQuestionId},
						{"questionId", StudentTeacherQuestionAnswerGroupQuestion.QuestionID },
						{"pagesize", pageSize },
						{ "page", page } };

				var ret = await WebApi.GetAsync<List<StudentAnswerByQuestion>>(App.DataModel.AuthHelper.ResourceServer, "Inform/StudentTeacherQuestionAnswerQuestions", para);
				if (ret.ResponseResult != null)
				{
					page++;
					// For example, with pageSize 20, a page of 20 rows leaves loading open, moves
					// page to 2 and adds a sentinel. A page of 7 rows adds no sentinel, so no
					// further load can be triggered.
					isLoadFinish = ret.ResponseResult.Count < pageSize;

					var rets = ret.ResponseResult;

					foreach (var item in rets)
					{
						item.AnswerToString = Utility.GetAnswerString(item.SAnswer);
						item.IsError = true;
					}

					if (!isrefresh)
					{
						// The old sentinel is removed before appending, so it never sits among the
						// data rows and the new one ends up last.
						var loadMore = StudentAnswerByQuestionList.FirstOrDefault(e => e.UserId == -1);
						StudentAnswerByQuestionList.Remove(loadMore);

						StudentAnswerByQuestionList.AddRange(rets, NotifyCollectionChangedAction.Add);
					}
					else
					{
						// On refresh the whole list, including any old sentinel, is replaced by
						// the first page.
						StudentAnswerByQuestionList.ReplaceRange(rets);
					}

					if (!isLoadFinish)
					{
						var more = new StudentAnswerByQuestion();
						more.UserId = -1;
						StudentAnswerByQuestionList.Add(more);
					}
				}
			}
			catch (Exception)
			{
			}
			// The flag is cleared after every attempt, including failed ones, so later loads are
			// allowed. Whether more pages remain is shown only by the sentinel row.
			isLoadFinish = false;
		}
	}
}
