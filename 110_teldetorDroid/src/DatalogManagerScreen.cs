/*
 * Activity showing datalogs in a RecyclerView under a two-tab bar, Local and Uploaded. Tapping a
 * tab recolours the bar and calls Model.SetState with the matching state. A login box is visible
 * while no user is logged in and is hidden once a login succeeds. Choosing graph in a row menu
 * routes to the Graphs screen with a GraphViewModel for that datalog. OnDestroy removes the tab
 * handlers and disposes the adapter's model subscription.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Support.V7.App;
using Android.Support.V4.Content;
using Android.Graphics.Drawables;
using static teldetor.Services.Localization.Locale;
using static teldetor.Services.FactoryFacade;
using teldetor.Domain;
using teldetor.ViewModels;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Routing;

namespace teldetor.Droid
{
	/// <summary>
	/// Screen size and orientation changes are handled without recreating the activity, so
	/// OnCreateActivity and the adapter subscription are not repeated on rotation.
	/// </summary>
	[Activity(Theme = "@style/X.Theme", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, WindowSoftInputMode = SoftInput.AdjustPan)]
	public class DatalogManagerScreen : BaseAppCompatActivity<DatalogManagerViewModel>
	{
		private LoginViewModel loginViewModel = Injector.Container.Resolve<LoginViewModel>();
		private RecyclerView recyclerView;
		private DatalogManagerAdapter adapter;
		private Drawable backIcon;

		protected override int LayoutId => Resource.Layout.datalogManagerScreen;

		Button bLogin { get; set; }
		RelativeLayout LocalTab { get; set; }
		RelativeLayout UploadedTab { get; set; }
		TextView TvLocal { get; set; }
		TextView TvUploaded { get; set; }
		TextView TvLoginMessage { get; set; } 
		LinearLayout LlLocalLine { get; set; }
		LinearLayout LlUploadedLine { get; set; }
		LinearLayout LlLoginBox { get; set; }

		protected override void OnCreateActivity(Bundle savedInstanceState)
		{
			base.OnCreateActivity(savedInstanceState);

			Title = FileManagement.ToUpper();
			backIcon = ContextCompat.GetDrawable(this, Resource.Drawable.briefcaseWhite);
			backIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
			SupportActionBar.SetDisplayHomeAsUpEnabled(true);
			SupportActionBar.SetHomeAsUpIndicator(backIcon);
			// Local is set before the adapter is built, matching the Local tab that InitTabBar
			// highlights first.
			Model.SetState(DatalogManagerState.Local);
			recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
			adapter = new DatalogManagerAdapter(this, Model, OnItemGraphClick);
			recyclerView.SetLayoutManager(new LinearLayoutManager(this));
			recyclerView.SetAdapter(adapter);

			InitTabBar();

			LlLoginBox = FindViewById<LinearLayout>(Resource.Id.llLoginBox);
			TvLoginMessage = FindViewById<TextView>(Resource.Id.tvLoginMessage);
			bLogin = FindViewById<Button>(Resource.Id.bLogin);
			TvLoginMessage.Text = TordalioLoginMessage;
			bLogin.Text = Login;
			LlLoginBox.SetBackgroundColor(Factory.Config.Theme.login_box_background.ToColor());
			TvLoginMessage.SetTextColor(Factory.Config.Theme.login_box_text.ToColor());
			bLogin.SetTextColor(Factory.Config.Theme.navbar_icons.ToColor());
			TvLoginMessage.SetMaxLines(6);
			bLogin.SetTextColor(Factory.Config.Theme.navbar_text.ToColor());

			// Login runs only when the service is reachable. Afterwards the box is hidden only if
			// a user is now logged in, so a failed login leaves it showing.
			bLogin.Click += async (sender, e) =>
			{
				if (Factory.Reachability.IsServiceReachable)
				{
					await Model.Login();
					if (Factory.Users.IsLoggedIn())
					{
						LlLoginBox.Visibility = ViewStates.Gone;
					}
				}
				else
				{
					Factory.Messages.ShowError(NoInternetConnection, 1000);
				}
			};

			// Sets the box's initial visibility from the current login state.
			if (!Factory.Users.IsLoggedIn())
			{
				LlLoginBox.Visibility = ViewStates.Visible;
			}
			else
			{
				LlLoginBox.Visibility = ViewStates.Gone;
			}

			InitOptionMenuIconColors();
		}

		private void InitOptionMenuIconColors() 
		{
			var tempIcon = ContextCompat.GetDrawable(this, Resource.Drawable.delete);
			tempIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
			tempIcon = ContextCompat.GetDrawable(this, Resource.Drawable.addWhite);
			tempIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
			tempIcon = ContextCompat.GetDrawable(this, Resource.Drawable.upload);
			tempIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
			tempIcon = ContextCompat.GetDrawable(this, Resource.Drawable.graph);
			tempIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
		} 

		private void InitTabBar()
		{
			LocalTab = FindViewById<RelativeLayout>(Resource.Id.LocalTab);
			TvLocal = FindViewById<TextView>(Resource.Id.TvLocal);
			TvLocal.Text = Local.ToUpper();
			LlLocalLine = FindViewById<LinearLayout>(Resource.Id.LlLocalLine);
			UploadedTab = FindViewById<RelativeLayout>(Resource.Id.UploadedTab);
			TvUploaded = FindViewById<TextView>(Resource.Id.TvUploaded);
			TvUploaded.Text = Uploaded.ToUpper();
			LlUploadedLine = FindViewById<LinearLayout>(Resource.Id.LlUploadedLine);

			// The tags hold the state names as strings, which OnTabClick compares to tell the two
			// tabs apart.
			LocalTab.Tag = DatalogManagerState.Local.ToString();
			UploadedTab.Tag = DatalogManagerState.Uploaded.ToString();

			TvLocal.SetTextColor(Color.ParseColor(Factory.Config.Theme.datalog_tab_selected));
			LlLocalLine.SetBackgroundColor(Color.ParseColor(Factory.Config.Theme.datalog_tab_selected));

			TvUploaded.SetTextColor(Color.ParseColor(Factory.Config.Theme.datalog_tab_notSelected));
			LlUploadedLine.SetBackgroundColor(Color.ParseColor(Factory.Config.Theme.datalog_tab_notSelected));

			LocalTab.Click += OnTabClick;
			UploadedTab.Click += OnTabClick;
		}

		private void OnTabClick(object sender, EventArgs eventArgs)
		{
			var relativeLayout = sender as RelativeLayout;

			// Any tab whose tag is not the Local name is treated as the Uploaded tab.
			if (relativeLayout.Tag.Equals(DatalogManagerState.Local.ToString()))
			{
				TvLocal.SetTextColor(Color.ParseColor(Factory.Config.Theme.datalog_tab_selected));
				LlLocalLine.SetBackgroundColor(Color.ParseColor(Factory.Config.Theme.datalog_tab_selected));

				TvUploaded.SetTextColor(Color.ParseColor(Factory.Config.Theme.datalog_tab_notSelected));
				LlUploadedLine.SetBackgroundColor(Color.ParseColor(Factory.Config.Theme.datalog_tab_notSelected));
				Model.SetState(DatalogManagerState.Local);
			}
			else
			{
				TvLocal.SetTextColor(Color.ParseColor(Factory.Config.Theme.datalog_tab_notSelected));
				LlLocalLine.SetBackgroundColor(Color.ParseColor(Factory.Config.Theme.datalog_tab_notSelected));

				TvUploaded.SetTextColor(Color.ParseColor(Factory.Config.Theme.datalog_tab_selected));
				LlUploadedLine.SetBackgroundColor(Color.ParseColor(Factory.Config.Theme.datalog_tab_selected));
				Model.SetState(DatalogManagerState.Uploaded);
			}
		}

		private void OnItemGraphClick(object sender, int position)
		{
			// The position comes from the adapter callback and indexes the model's current list.
			var datalog = Model[position];
			var graphViewModel = new GraphViewModel(Factory, datalog);
			var graphPage = new NavItem((int)Screens.Graphs, graphViewModel);

			AppRouter.GoTo(graphPage, false, this);
		}

		/// <summary>
		/// Unhooks the tab handlers and releases the adapter's model subscription before the base
		/// teardown.
		/// </summary>
		protected override void OnDestroy(){
			LocalTab.Click -= OnTabClick;
			UploadedTab.Click -= OnTabClick;
			adapter.DisposeAdapter();

			base.OnDestroy();
		}
	}
}
