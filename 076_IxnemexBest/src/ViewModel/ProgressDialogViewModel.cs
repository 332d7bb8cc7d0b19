/*
 * Drives a progress dialog around a background job: the constructor starts executeAction on a task
 * at once, and the job reports by setting ProgressText, ProgressPercentage or the ProgressNumeric
 * and ProgressNumericMax pair, which recompute the percentage and a short text such as
 * "1.4M/2.0M". When the job ends, faulted or not, a continuation waits out Blocking, closes the
 * dialog through the dispatcher and shows any fault. Cancel is offered only when a cancel action
 * is supplied; it sets CancelRequested, which the job can read, and then calls that action.
 */
using CommunityToolkit.Mvvm.Input;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common;

namespace Ixnemex.Best.ViewModel
{
	public class ProgressDialogViewModel : ViewModelBase
	{
		private string progressText;
		private int progressPercentage;
		private bool progressIndeterminate;
		private static readonly string[] targetunits = { "", "k", "M", "G", "T", "P", "E", "Z", "Y" };

		private long progressNumericMax;
		private long progressNumeric;
		private ProgressIndication progressNumericColor;

		private Action<ProgressDialogViewModel> cancelExecuteAction;
		private RelayCommand cancelCommand;
		private bool blocking = false;
		private bool cancelRequested;


		public ProgressDialogViewModel(string progressText, Action<ProgressDialogViewModel> executeAction, Action<ProgressDialogViewModel> cancelExecuteAction = null)
		{
			if (executeAction == null)
			{
				throw new ArgumentException(nameof(executeAction));
			}

			this.cancelExecuteAction = cancelExecuteAction;
			this.ProgressText = progressText;

			// Built before the task starts, so the job can already use CancelCommand and
			// CancelRequested; it can execute only when a cancel action was passed in.
			CancelCommand = new RelayCommand(() => {
				this.CancelRequested = true;
				cancelExecuteAction?.Invoke(this);
			}, () => {
				if (cancelExecuteAction != null) return true;
				return false;
			});

			// The continuation runs whether the task succeeds or faults. An exception from
			// executeAction is shown as an error once the dialog is closed.
			Task.Factory.StartNew(() => executeAction(this)).ContinueWith(d =>
				{
					// Polls every 500 ms on the continuation's thread; while Blocking stays true
					// the dialog remains open although the job has finished.
					while (Blocking)
					{
						Thread.Sleep(500);
					}

					//Hide dialog
					Common.ApplicationHelper.BeginInvokeOnDispatcher(()=> Messenger.Send(new NotificationMessage(ParentViewModel.CloseDialog), ParentViewModel.CloseDialogToken));
					// Shows only the message of the first inner exception of the task's
					// AggregateException.
					if (d.IsFaulted) Messages.ShowError(d.Exception.InnerException.Message);
				});
		}

		public string ProgressText
		{
			get { return progressText; }
			set
			{
				progressText = value;
				RaisePropertyChanged(nameof(ProgressText));
			}
		}

		public int ProgressPercentage
		{
			get { return progressPercentage; }
			set
			{
				progressPercentage = value;
				RaisePropertyChanged(nameof(ProgressPercentage));
			}
		}

		public bool ProgressIndeterminate
		{
			get { return progressIndeterminate; }
			set
			{
				progressIndeterminate = value;
				RaisePropertyChanged(nameof(ProgressIndeterminate));
			}
		}

		/// <summary>
		/// The exponent counts whole powers of 1000, but the divisor is 1024 to that power, with
		/// one decimal place. Example: 2048 gives exponent 1 and 2048/1024 = 2.0, so "2.0k";
		/// 1,500,000 gives exponent 2 and divided by 1,048,576 is about 1.43, so "1.4M". Negative
		/// values show their magnitude.
		/// </summary>
		private static string ToNiceNumbers(long value)
		{
			value = Math.Abs(value);

			if (value == 0)
			{
				return "0";
			}

			int exponent = (int)Math.Log(value, 1000);
			decimal formattedNumber = (decimal)value / ((long)1 << (exponent * 10));
			return string.Format("{0:0.0}{1}", formattedNumber, targetunits[exponent]);
		}

		public string ProgressNumericText
		{
			get
			{
				if (ProgressNumericMax > 0)
				{
					return ToNiceNumbers(ProgressNumeric) + "/" + ToNiceNumbers(ProgressNumericMax);
				}
				else
				{
					return ToNiceNumbers(ProgressNumeric) ?? "";
				}
			}
		}

		public long ProgressNumericMax
		{
			get { return progressNumericMax; }
			set
			{
				if (value != progressNumericMax)
				{
					progressNumericMax = value;
					RaisePropertyChanged(nameof(ProgressNumericMax));
					RaisePropertyChanged(nameof(ProgressNumericText));
					// Integer division, so 512 of 2048 gives 25; with a max of 0 or less the
					// percentage keeps its last value.
					if (progressNumericMax > 0)
					{
						ProgressPercentage = (int)(progressNumeric * 100 / progressNumericMax);
					}
				}
			}
		}

		public long ProgressNumeric
		{
			get { return progressNumeric; }
			set
			{
				if (value != progressNumeric)
				{
					progressNumeric = value;
					RaisePropertyChanged(nameof(ProgressNumeric));
					RaisePropertyChanged(nameof(ProgressNumericText));
					if (progressNumericMax > 0)
					{
						ProgressPercentage = (int)(progressNumeric * 100 / progressNumericMax);
					}
				}
			}
		}

		/// <summary>
		/// True only in BarAndFileSize mode; the setter below raises ProgressNumeric and this flag
		/// on every assignment, even an unchanged one.
		/// </summary>
		public bool ProgressNumericTextVisible { get => progressNumericColor == Common.ProgressIndication.BarAndFileSize; }
		public ProgressIndication ProgressIndication
		{
			get { return progressNumericColor; }
			set
			{
				progressNumericColor = value;
				RaisePropertyChanged(nameof(ProgressNumeric));
				RaisePropertyChanged(nameof(ProgressNumericTextVisible));
			}
		}

		public RelayCommand CancelCommand
		{
			get { return cancelCommand; }
			private set { cancelCommand = value; }
		}

		/// <summary>
		/// A plain flag with no change notification, read by the completion continuation from
		/// another thread.
		/// </summary>
		public bool Blocking
		{
			get { return blocking; }
			set { this.blocking = value; }
		}

		public bool CancelRequested
		{
			get { return cancelRequested; }
			set
			{
				if (SetProperty(ref cancelRequested, value, nameof(CancelRequested)))
				{
					CancelCommand.NotifyCanExecuteChanged();
				}
			}
		}

	}
}
