/*
 * Base for models that announce property changes; OnPropertyChanged takes the calling member's
 * name by default and raises the event through an extension.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Core.Models
{
	public abstract class ModelBase : INotifyPropertyChanged
	{
		protected ModelBase()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public void OnPropertyChanged([CallerMemberName]string property = null)
		{
			PropertyChanged.Raise(this, property);
		}
	}
}
