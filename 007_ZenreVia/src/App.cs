/*
 * Shows a title splash page at construction, then in OnStart builds the shared data model, awaits
 * its two initialization steps and only then swaps in the root page. A startup exception replaces
 * the splash with a page showing the exception message. View models reach the model through the
 * static DataModel property, which stays null until OnStart has assigned it.
 */
using System;

using Xamarin.Forms;

namespace ZenreVia
{
	public class App : Application
	{
		static Model.DataModel _dataModel;

		DateTime sleepTime;

		public App()
		{
			sleepTime = DateTime.Now;
			// 启动时先显示标题，在 OnStart 中 MainPage=new RootPage() 才是真正启动程序
			MainPage = new ContentPage {
				Content = new StackLayout { 
				Children = { 
						new Label{ Text = "知学园", FontSize = 42, HorizontalTextAlignment=TextAlignment.Center } }, 
					VerticalOptions = LayoutOptions.Center } };
		}

		public static Model.DataModel DataModel
		{
			get 
			{
				// This is reached only if the model is read before OnStart assigned it; under a
				// debugger execution stops here, and the null is still returned.
				if (_dataModel == null) 
				{
					System.Diagnostics.Debugger.Break ();
				}
				return _dataModel;
			}
		}
		protected override async void OnStart()
		{
            try
            {
                _dataModel = new Model.DataModel();
                await _dataModel.InitAsync();
                await _dataModel.Db.InitOtherDbAsync();

                MainPage = new Pages.RootPage();
            }
            catch (Exception ex)
            {
                MainPage = new ContentPage {
                    Content = new StackLayout
                    {
                        Children = { 
                            new Label{ Text = ex.Message, FontSize = 32, HorizontalTextAlignment=TextAlignment.Center } }, 
                        VerticalOptions = LayoutOptions.Center
                    } };
            }
		}


		protected override void OnSleep()
		{
			sleepTime = DateTime.Now;
			
		}

		protected override void OnResume()
		{
		}
	}
}
