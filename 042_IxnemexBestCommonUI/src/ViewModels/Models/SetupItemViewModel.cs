/*
 * Wraps a setup item for display, giving it an image, three display columns and a link to the next
 * item's view model. The image comes from an image provider when one is given. Otherwise it comes
 * from the model's own image, which the constructor converts once into a WPF bitmap if it is a
 * System.Drawing bitmap. Every model property change rebuilds the columns and is re-raised, so the
 * view follows the model.
 */
using Ixnemex;
using Ixnemex.Best;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Windows.Media.Imaging;

namespace Ixnemex.Best.Common.UI.ViewModels.Models

{
    public class SetupItemViewModel : ViewModelBase
    {
        private SetupItemViewModel nextSetupItemViewModel;
        private SetupItemViewModel? parent;
        private ColumnContent[] nameAndInfoObjects;
        private SetupItem model;
        private readonly IProductImageProvider imageProvider = null;
        private BitmapImage cobertMedDenneBitImage = null;

        private readonly IApplicationService applicationService;

        public SetupItemViewModel(SetupItem model, IApplicationService applicationService, IProductImageProvider imageProvider = null)
        {
            this.Model = model;
            this.applicationService = applicationService;
            this.imageProvider = imageProvider;
            this.Model.PropertyChanged += this.ModelPropertyChanged;
            if (MyImageProvider == null)
            {

                // Encodes the drawing bitmap as PNG into memory and decodes it as a BitmapImage.
                // OnLoad makes EndInit read the whole stream, so the stream can be disposed when
                // this block ends.
                var image = Model.Image as System.Drawing.Bitmap;
                if (image is not null)
                {
                    using MemoryStream ms = new MemoryStream();
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    ms.Position = 0;
                    this.cobertMedDenneBitImage = new BitmapImage();
                    this.cobertMedDenneBitImage.BeginInit();
                    this.cobertMedDenneBitImage.StreamSource = ms;
                    this.cobertMedDenneBitImage.CacheOption = BitmapCacheOption.OnLoad;
                    this.cobertMedDenneBitImage.EndInit();
                }
            }

            this.SetNameAndInfoObjects();
        }

        public SetupItemViewModel? Parent
        {
            get => this.parent;
            set => this.parent = value;
        }
        public string Name => Model.Name;

        public ColumnContent[] NameAndInfoObjects
        {
            get => nameAndInfoObjects;
            protected set => nameAndInfoObjects = value;
        }

        public string Description => this.Model.Description;
        public string SelectionTypeName => this.Model.SelectionTypeName;

        public BitmapImage? Image
        {
            get
            {
                // Sources are tried in this order: the provider's bitmap for the model's
                // ImageName, then the converted bitmap, then the model image if it already is a
                // BitmapImage. When a provider is given but ImageName is null, the getter falls
                // through to the model image.
                if (MyImageProvider != null)
                {
                    if (Model.ImageName != null)
                    {
                        return MyImageProvider.GetBitmapImage(Model.ImageName);
                    }
                }

                if (this.cobertMedDenneBitImage != null)
                {
                    return this.cobertMedDenneBitImage;
                }

                object image = Model.Image;
                if (image is BitmapImage bitmapImage)
                {
                    return bitmapImage;
                }

                return null;
            }
        }

        public bool UltimateSelection => this.Model.UltimateSelection;


        public SetupItem Model
        {
            get => this.model;
            set => this.model = value;
        }

        public IProductImageProvider? MyImageProvider
        {
            get { return this.imageProvider; }
        }
        public SetupItemViewModel? NextSetupItemViewModel
        {
            get
            {
                return this.nextSetupItemViewModel;
            }

            set
            {
                this.nextSetupItemViewModel = value;
                // Keeps the model's NextSetupItem pointing at the model of the assigned view
                // model, or at null, so the model chain matches the view model chain.
                this.Model.NextSetupItem = this.nextSetupItemViewModel != null 
                    ? this.nextSetupItemViewModel.Model 
                    : null;

                this.RaisePropertyChanged("NextSetupItemViewModel");
            }
        }


        /// <summary>
        /// Counts the model's NameAndInfo entries, not the columns built in NameAndInfoObjects.
        /// </summary>
        public int ColumnCount => this.Model.NameAndInfo.Length;

        public bool ShowId => applicationService.ShowParameterInfo;

        /// <summary>
        /// This method is virtual and called from the constructor, so an override runs before a
        /// derived constructor body. Every path yields exactly three columns.
        /// </summary>
        protected virtual void SetNameAndInfoObjects()
        {
            var toReturn = new List<ColumnContent>();
            // For localClient items, the columns are the id, the resource string for NameKey
            // together with the item image, and entries 2 and 3 of NameAndInfo joined by a colon,
            // so NameAndInfo needs at least four entries here. All other items get three empty
            // columns.
            if (Model.OutputKey == "localClient")
            {
                toReturn.Add(new ColumnContent { Text = Model.Id });
                toReturn.Add(new ColumnContent { Text = Ixnemex.Best.Shared.Resources.Properties.Resources.ResourceManager.GetString(Model.NameKey), Image = this.Image });
                toReturn.Add(new ColumnContent { Text = $"{Model.NameAndInfo[2]}:{Model.NameAndInfo[3]}\n" });
            }
            else
            {
                while (toReturn.Count < 3)
                {
                    toReturn.Add(new ColumnContent());
                }
            }

            this.NameAndInfoObjects = toReturn.ToArray();
            this.RaisePropertyChanged("NameAndInfoObjects");
        }

        private void ModelPropertyChanged(
            object sender,
            System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Columns are rebuilt on any change because they read several model properties. Image
            // is computed from ImageName, so an ImageName change also raises Image.
            this.SetNameAndInfoObjects();
            this.RaisePropertyChanged(e.PropertyName);
            if (e.PropertyName == nameof(this.Model.ImageName))
            {
                this.RaisePropertyChanged("Image");
            }
        }

        public override string ToString()
        {
            return Model.Name;
        }

        public class ColumnContent
        {
            /// <summary>
            /// Defaults to empty so that placeholder columns show no text.
            /// </summary>
            public string Text { get; set; } = string.Empty;

            public BitmapImage? Image { get; set; }

        }
    }
}
