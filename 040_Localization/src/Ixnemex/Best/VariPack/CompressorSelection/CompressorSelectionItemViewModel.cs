/*
 * Turns a setup item's NameAndInfo strings into exactly three display columns for the compressor
 * selection list. Entry 0 becomes the first column as it is, and entry 1 is a motor-connection
 * code mapped to localized text and a badge image. Entries 2 and 3 are combined into a voltage and
 * frequency column. Missing entries yield empty columns, so every case ends with three cells.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.VariPack.Properties;
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace Ixnemex.Best.VariPack.CompressorSelection
{
    using Resources = Ixnemex.Best.VariPack.Properties.Resources;
    public class CompressorSelectionItemViewModel : SetupItemViewModel
    {
        #region Declarations
        /// <summary>
        /// Connection codes expected in NameAndInfo[1]; the switch matches them exactly and
        /// case-sensitively.
        /// </summary>
        private const string Yemen = "Y";
        private const string Delta = "Δ";
        private const string Pw = "PW";
        private const string Pw9 = "9PW";
        private const string Yemen9 = "9Y";
        #endregion Declarations


        #region Construction
        public CompressorSelectionItemViewModel(SetupItem model, IApplicationService applicationService)
            : base(model, applicationService, null)
        {
        }
        #endregion Construction


        #region Methods
        protected override void SetNameAndInfoObjects()
        {
            var nameAndInfo = new List<ColumnContent>();
            if (Model.NameAndInfo.Length > 0)
            {
                nameAndInfo.Add(new ColumnContent { Text = Model.NameAndInfo[0] });
            }

            if (Model.NameAndInfo.Length > 1)
            {
                string type;
                string name = Model.NameAndInfo[1];
                BitmapImage image = null;
                switch (name)
                {
                    case Yemen:
                        type = Resources.TextMotorConnectionTypeStar;
                        // A star code gets the badge variant when entry 0 is a part-winding code,
                        // either raw or as its localized text. For example, ["PW", "Y"] shows the
                        // star text with BadgeY.png, while any other first entry shows Y.png.
                        if (Model.NameAndInfo[0].Equals(Pw) || (Model.NameAndInfo[0].Equals(Pw9)) || (Model.NameAndInfo[0].Equals(Resources.TextCompressorConfigurationPw)))
                            image = new BitmapImage(new System.Uri("/Holborn;component/BadgeImages/BadgeY.png", System.UriKind.Relative));
                        else
                            image = new BitmapImage(new System.Uri("/Holborn;component/BadgeImages/Y.png", System.UriKind.Relative));
                        break;

                    case Delta:
                        type = Resources.TextMotorConnectionTypeDelta;
                        image = new BitmapImage(new System.Uri("/Holborn;component/BadgeImages/D.png", System.UriKind.Relative));
                        break;

                    case Pw:
                        type = Resources.TextMotorConnectionTypePartWinding;
                        image = new BitmapImage(new System.Uri("/Holborn;component/BadgeImages/PW.png", System.UriKind.Relative));
                        break;

                    case Pw9:
                        type = Resources.TextDualVoltagePartWinding;
                        image = new BitmapImage(new System.Uri("/Holborn;component/BadgeImages/9PW.png", System.UriKind.Relative));
                        break;

                    case Yemen9:
                        type = Resources.TextDualVoltageStar;
                        image = new BitmapImage(new System.Uri("/Holborn;component/BadgeImages/9Y.png", System.UriKind.Relative));
                        break;

                    default:
                        // An unknown code is shown as given, with no image.
                        type = name;
                        break;
                }

                nameAndInfo.Add(new ColumnContent { Text = type, Image = image });
            }

            // Voltage and frequency need both entries 2 and 3; with only entry 2 present, the
            // third column stays empty. Example: ["PW", "Δ", "400", "50"] yields PW, the delta
            // text with D.png, and FormatMotorVoltageAndFrequency filled with 400 and 50.
            if (Model.NameAndInfo.Length > 3)
            {
                nameAndInfo.Add(new ColumnContent { Text = string.Format(Resources.FormatMotorVoltageAndFrequency, Model.NameAndInfo[2], Model.NameAndInfo[3]) });
            }
            else
            {
                nameAndInfo.Add(new ColumnContent());
            }

            // Pads short inputs. With a single entry, the list holds the name and one empty column
            // at this point, so one more empty column is added.
            while (nameAndInfo.Count < 3)
            {
                nameAndInfo.Add(new ColumnContent());
            }

            NameAndInfoObjects = nameAndInfo.ToArray();
            // The array is replaced rather than edited, so the change is announced explicitly for
            // bindings.
            RaisePropertyChanged(nameof(NameAndInfoObjects));
        }
        #endregion Methods
    }
}
