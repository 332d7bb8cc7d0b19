/*
 * Base for device list rows in a RecyclerView. It keeps the hosting context, the bound
 * DeviceViewModel, the configured theme and a shared disposable bag for its subclasses, and each
 * subclass decides how a row reacts to its position.
 */
using System.Reactive.Disposables;
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using teldetor.Domain;
using teldetor.Services;
using teldetor.ViewModels;

namespace teldetor.Droid
{
	public abstract class BaseDeviceItemViewHolder : RecyclerView.ViewHolder
	{
		protected BaseDeviceItemViewHolder(View itemView, Context context) : base(itemView)
		{
			Context = context;
		}

		/// <summary>
		/// Null when the context passed to the constructor is not an Activity.
		/// </summary>
		protected Activity Activity => Context as Activity;
		protected DeviceViewModel DeviceViewModel { get; set; }
		protected Context Context { get; }

		/// <summary>
		/// Read from the factory's configuration once, when each holder is constructed.
		/// </summary>
		protected readonly Theme Theme = FactoryFacade.Factory.Config.Theme;
		protected readonly CompositeDisposable Subscribers = new CompositeDisposable();

		public virtual void SetViewModel(DeviceViewModel deviceViewModel)
		{
			DeviceViewModel = deviceViewModel;
		}

		public abstract void SetPosition(int position);
	}
}
