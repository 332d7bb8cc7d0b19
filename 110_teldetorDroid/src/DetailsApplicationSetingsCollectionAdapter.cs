/*
 * Feeds a sectioned RecyclerView with the rows of one application-settings detail page, choosing
 * layout and content by the runtime type of the given BaseMenuAppSettingsViewModel. Language pages
 * show selectable titles with a check mark and a beta badge, and the unit-systems page shows a
 * fixed title with a ruler icon. The unlock-feature page shows feature descriptions with an
 * upgrade image. View types flow from GetHeaderViewType and GetItemViewType into
 * OnCreateViewHolder, and SetTags during binding stores the row position that the language click
 * handler later reads.
 */
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Lang;
using teldetor.Droid.Adapters.ViewHolders;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using System;

namespace teldetor.Droid
{
    public class DetailsApplicationSetingsCollectionAdapter : BaseSectionedAdapter
	{
		#region fields

		/// <summary>
		/// Header and item types share this range because OnCreateViewHolder switches over all four
		/// together.
		/// </summary>
		private const int NO_HEADER_TYPE = 0;
        private const int HEADER_TYPE = 1;
        private const int ITEM_TYPE = 2;
        private const int UNLOCK_TYPE = 3;

        private readonly Context mContext;
        private IServiceFactory factory;
        BaseMenuAppSettingsViewModel Model;

        #endregion

        #region properties
        private Activity Activity => mContext as Activity;
        #endregion

        #region ctor
        public DetailsApplicationSetingsCollectionAdapter(
            Context mContext,
            BaseMenuAppSettingsViewModel Model,
            IServiceFactory factory) : base(mContext)
		{
			this.mContext = mContext;
            this.Model = Model;
            this.factory = factory;
		}
		#endregion

		public override int SectionCount => Model.SectionsCount;

		/// <summary>
		/// With a single section, the model's total item count is used; otherwise the count comes
		/// from ItemsForSection for each section.
		/// </summary>
		public override int GetItemCount(int section)
		{
            if (SectionCount == 1)
                return Model.ItemsCount;
            return Model.ItemsForSection(section);
		}

		public override int GetHeaderViewType(int section)
		{
            // With one section the header is marked NO_HEADER_TYPE; with two or more it is marked
            // HEADER_TYPE.
            return SectionCount == 1 ? NO_HEADER_TYPE : HEADER_TYPE;
		}

		public override int GetItemViewType(int section, int relativePosition, int absolutePosition)
		{
            // The row type depends only on the model, so every row of an unlock page uses the
            // unlock layout and every other page uses the title-image layout.
            if (Model is UnlockFeatureViewModel)
                return UNLOCK_TYPE;
			return ITEM_TYPE;
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
            // Both header types use the empty layout; the header binder sets no content.
            RecyclerView.ViewHolder holder = null;
            switch (viewType)
            {
                case NO_HEADER_TYPE:
                case HEADER_TYPE:
                    var emptyItemView = LayoutInflater.From(mContext).Inflate (Resource.Layout.applications_settings_empty_item, parent, false);
                    holder = new EmptyItemViewHolder (emptyItemView);
                    break;
                case ITEM_TYPE:
                    var itmView = LayoutInflater.From(mContext).Inflate (Resource.Layout.applications_settings_title_image_item, parent, false);
                    holder = new TitleImageItemViewHolder(itmView, mContext);
                    // The handler is attached once, when the holder is created, so it reads the
                    // current row from the view's Tag, which OnBindViewHolder sets through
                    // SetTags. NotifyDataSetChanged then rebinds every row so the check mark moves
                    // to the newly selected language.
                    if (Model is LanguageViewModel)
						((holder as TitleImageItemViewHolder).RlTitleImageItem as View).Click += (sender, e) =>
						{
                            int position = (int)((sender as RelativeLayout).Tag);
                            (Model as LanguageViewModel).SelectLanguage(position);
                            NotifyDataSetChanged();
                        };
                    break;
                case UNLOCK_TYPE:
                    var unlockFeatureView = LayoutInflater.From(mContext).Inflate(Resource.Layout.unlock_feature_item, parent, false);
                    holder = new ImageTitleItemViewHolder(unlockFeatureView, mContext);
                    break;
			}
            return holder;
		}

		public override void OnBindViewHolder(Java.Lang.Object holder, int section, int relativePosition, int absolutePosition)
		{
            if (Model is LanguageViewModel)
            {
                var titleImageItemViewHolder = holder as TitleImageItemViewHolder;
                var model = Model as LanguageViewModel;
                // Rows index the model's list by relativePosition; for example, the third language
                // row binds Items[2].
                var item = (Model as LanguageViewModel).Items[relativePosition];
                // isSelected compares the item with SelectedLanguage, and the beta badge is shown
                // for languages that are not Released.
                titleImageItemViewHolder.SetData(
                    item.Title, 
                    Resource.Drawable.icon_check, 
                    isSelected: item == model.SelectedLanguage, 
                    hasTitleImage: !model.Items[relativePosition].Released
                );
                titleImageItemViewHolder.SetTags(relativePosition);
            }

            if (Model is UnitSystemsViewModel)
            {
                var titleImageItemViewHolder = holder as TitleImageItemViewHolder;
                // Every unit-systems row gets the same localized title and icon and is never shown
                // as selected; only its tag differs.
                titleImageItemViewHolder.SetData(
                    Locale.UnitSystems,
					Resource.Drawable.ic_ruler,
                    isSelected: false,
                    hasTitleImage: false
				);
                titleImageItemViewHolder.SetTags(relativePosition);
            }

            if (Model is UnlockFeatureViewModel)
            {
                var unlockImageItemViewHolder = holder as ImageTitleItemViewHolder;
                var model = Model as UnlockFeatureViewModel;
                unlockImageItemViewHolder.SetData(
                    Resource.Drawable.upgrade, 
                    model.Features[relativePosition].Description
                );
            }
		}

		public override void OnBindFooterViewHolder(Java.Lang.Object holder, int section)
		{
		}

		public override void OnBindHeaderViewHolder(Java.Lang.Object holder, int section, bool expanded)
		{
		}
	}
}
