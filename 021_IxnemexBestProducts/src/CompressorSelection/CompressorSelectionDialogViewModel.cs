/*
 * Drives a dialog for picking a compressor from the choice tree supplied by
 * CompressorChoiceHandler, then writes the pick into a numeric project parameter. At construction
 * the whole tree is walked once. This links each child to its parent item, collects searchable
 * nodes, and then fills the list. UpdateItemsList switches between two modes: browsing the
 * children of the current selection, or showing the collected searchable nodes while search text
 * is present. Both modes apply the obsolete and units-count filters. On OK a notification goes out
 * on the compressor-rack token, and the last value in the selected path is stored in the parameter
 * if one was found.
 */
using GalaSoft.MvvmLight.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.Products.Properties;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using System.Linq;
using System.Collections.Generic;
using Ixnemex.Best.Common.Services;

namespace Ixnemex.Best.Products.CompressorSelection
{
	public class CompressorSelectionDialogViewModel : BaseItemSelectionDialogViewModel
	{
		private readonly CompressorChoiceHandler choiceHandler;
		private ParameterNumeric parameter;
		private bool _ShowObsoleteVisible;
		private bool _ShowObsolete;
		private readonly List<SetupItemViewModel> SearchableItemsList = new List<SetupItemViewModel>();

		public CompressorSelectionDialogViewModel(IProjectContext projectContext, CompressorChoiceHandler choiceHandler, string comprId)
		{
			this.choiceHandler = choiceHandler;
			// Holds the parameter whose Id matches comprId; it stays null if none matches or the
			// match is not a ParameterNumeric, and then OK writes no value.
			this.parameter = projectContext.MainItem.Parameters.FirstOrDefault(item => Equals(item.Id, comprId)) as ParameterNumeric;
			this.Title = Resources.CompressorSelectionTitle;
			this.SearchHint = Resources.CompressorSelectionSearchHint;
			this.Description = Resources.CompressorSelectionDescription;

			// Walks each top-level choice recursively; the returned view models are discarded, and
			// only the child links and SearchableItemsList entries are kept.
			foreach (SetupItem setupItem in this.choiceHandler.GetChoices(null))
			{
				this.UpdativeChoiceHandler(null, setupItem, setupItem);
			}
			this._tempSelect = true;
			this.UpdateItemsList();
		}

		public override bool ShowObsoleteVisible
		{
			get
			{
				return this._ShowObsoleteVisible;
			}
			set
			{
				this._ShowObsoleteVisible = value;
				this.NotifyPropertyChanged(nameof(ShowObsoleteVisible));
			}
		}

		public override bool ShowObsolete
		{
			get
			{
				return this._ShowObsolete;
			}
			set
			{
				this._ShowObsolete = value;
				// Changing the toggle rebuilds the list at once, so obsolete items appear or
				// vanish; no property change is raised here.
				this.UpdateItemsList();
			}
		}

		/// <summary>
		/// Works depth-first: asks the handler for the children of setupItemRef, attaches each to
		/// setupItem, records a view model for those reporting children at that moment, then
		/// recurses so every level is linked.
		/// </summary>
		private SetupItemViewModel UpdativeChoiceHandler(SetupItemViewModel setupItemvm, SetupItem setupItem, SetupItem setupItemRef)
		{
			SetupItemViewModel setupItemViewModel = new SetupItemViewModel(setupItem) { Parent = setupItemvm };
			foreach (SetupItem setupItem2 in this.choiceHandler.GetChoices(setupItemRef))
			{
				setupItem.AddChild(setupItem2);
				if (setupItem2.HasChildren)
				{
					this.SearchableItemsList.Add(new SetupItemViewModel(setupItem2) { Parent = setupItemViewModel });
				}
				this.UpdativeChoiceHandler(setupItemViewModel, setupItem2, setupItem2);
			}
			return setupItemViewModel;
		}

		protected override List<SetupItemViewModel> SearchableItems
		{
			get
			{
				return this.SearchableItemsList;
			}
		}

		/// <summary>
		/// Updates the view's item list, based on new search text.
		/// </summary>
		protected sealed override void UpdateItemsList()
		{
			// Browse mode runs when there is no search text or an item is already chosen in
			// SelectedItem1; otherwise search mode runs.
			if (string.IsNullOrWhiteSpace(this.SearchText) || this.SelectedItem1 != null)
			{
				// With nothing selected, the top-level choices are listed.
				SetupItem[] choices = this.choiceHandler.GetChoices((this.SelectedItem != null) ? this.SelectedItem.Item : null);
				this.ShowObsoleteVisible = choices.Any(item => item.IsObsolete);
				// Obsolete items are kept only while ShowObsolete is on, and ShowInUnitsCount
				// items only when ButtonCount is 100.
				SetupItemViewModel[] array = choices.Where(item => this.ShowObsolete || !item.IsObsolete).Where(item => ButtonCount == 100 || !item.ShowInUnitsCount).Select(item => new SetupItemViewModel(item)).ToArray<SetupItemViewModel>();
				// An empty result means the selection has no further choices; the list then keeps
				// its previous contents.
				this._finalSelect = (array.Count<SetupItemViewModel>() == 0);
				if (!this._finalSelect)
				{
					this.ItemsList.Clear();
					foreach (SetupItemViewModel item in array)
					{
						this.ItemsList.Add(item);
					}
					this.SelectedValue = this.ItemsList[0].Id;
					// Falls back to the selected item's Id, or to empty text when nothing is
					// selected.
					if (string.IsNullOrEmpty(this.SelectedValue))
					{
						SetupItemViewModel setupItemViewModel = this.SelectedItem;
						this.SelectedValue = ((setupItemViewModel == null) ? "" : setupItemViewModel.Item.Id.ToString());
					}
					// A single selectable choice is chosen automatically.
					if (this.ItemsList.Count == 1)
					{
						if (this.ItemsList[0].CanSelect)
						{
							this.SelectedItem1 = this.ItemsList[0];
						}
					}
					this.Message = "";
				}
			}
			else
			{
				this.Message = "";
				this.ItemsList.Clear();
				// The header shows the search-results label instead of an item Id.
				this.SelectedValue = Resources.CompressorSearchResults;
				this.ShowObsoleteVisible = this.SearchableItems.Any(item => item.Item.IsObsolete);
				SetupItemViewModel[] array2 = (from x in this.SearchableItems
											   where this.ShowObsolete || !x.Item.IsObsolete
											   where ButtonCount == 100 || !x.Item.ShowInUnitsCount
											   select x).ToArray<SetupItemViewModel>();
				foreach (SetupItemViewModel item in array2)
				{
					this.ItemsList.Add(item);
				}
				this._finalSelect = (array2.Count<SetupItemViewModel>() == 0);
			}
			// Lets the OK button re-evaluate whether it can run after the list and _finalSelect
			// change.
			this.OkCommand.RaiseCanExecuteChanged();
		}

		protected override void Ok_Executed() //keep the selected values when OK is pressed
		{
			Messenger.Default.Send<NotificationMessage>(new NotificationMessage(""), MessageToken.AddingIdentifierToCompressorRack);
			if (this.parameter != null)
			{
				// Takes the Value of the deepest entry in SelectedPath, so the path must hold at
				// least one entry.
				this.parameter.SetValue(this.SelectedPath[this.SelectedPath.Count - 1].Value);
			}
		}
	}
}
