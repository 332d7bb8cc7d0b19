/*
 * Represents one shared address in the sharing list and lets the user remove it after a yes/no
 * confirmation.
 */
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Cloud.Properties;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using System;
using System.Windows;

namespace Ixnemex.Best.Cloud.ViewModel;

public class CloudShareItemViewModel : ViewModelBase
{

	private readonly IViewService viewService;
	private readonly ICloudService cloudService;
	/// <summary>
	/// Notification text that ProjectSharingViewModel compares against to drop an entry.
	/// </summary>
	internal const string SHAREREMOVED = "shareremoved";
	private string email;
	private RelayCommand _removeCommand;

    public CloudShareItemViewModel(IViewService viewService, ICloudService cloudService, string email)
	{
		if (viewService == null)
			throw new ArgumentNullException("viewService");
		this.viewService = viewService;
		if (cloudService == null)
			throw new ArgumentNullException("cloudService");
		this.cloudService = cloudService;
		this.email = email;
	}
	public string Email => email;

	public RelayCommand RemoveCommand
	{
		get
		{
			// The command is built on first access and reused afterwards.
			return _removeCommand ?? (_removeCommand = new RelayCommand(() =>
			{
				if (viewService.MessageDialog(Resources.TextRemoveShare, Resources.TextAreYouSure, MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
				{
					// Sends this instance as the sender on the empty-string token, which
					// ProjectSharingViewModel listens on; answering No sends nothing.
					NotificationMessage msg = Messenger.Send(new NotificationMessage(this, email, SHAREREMOVED), string.Empty);
				}
			}));
		}
	}
}
