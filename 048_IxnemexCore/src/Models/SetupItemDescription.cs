/*
 * Describes one selectable setup item: its id, display name, selection type name, description,
 * image, extra info lines and flags. Text and images come from one of two sources. The first is
 * the static GetLocalizedString and GetImage hooks, shared by all instances, which resolve the
 * stored keys on every read. The second is per-instance delegates given to a constructor. The key
 * path wins whenever the hook is assigned and the matching key is non-null, so the hooks must be
 * set before Name, Description, SelectionTypeName or Image are read. Name, NameAndInfo,
 * SelectionTypeName and Image are JsonIgnore, so JSON keeps the keys rather than this resolved
 * text.
 */
using Newtonsoft.Json;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Ixnemex.Core.Models
{
    [DebuggerDisplay("Id={Id}, Name={Name}, Image={Image}, Description={Description}, SelectionTypeName={SelectionTypeName}")]
    public partial class SetupItemDescription
    {
        public delegate string LocalizedStringDelegate();

        public delegate string[] LocalizedStringArrayDelegate();

        public delegate string LocalizerDelegate(string key);

        public delegate object LoadImageDelegate(string imageName);

        /// <summary>
        /// These hooks are static and shared, so assigning one affects every instance. Leaving one
        /// null disables key lookup, and reads fall back to the delegates or the stored fields.
        /// </summary>
        public static LocalizerDelegate GetLocalizedString;
        public static LoadImageDelegate GetImage;

        public const string OutputKeyCompressor = "Compressor";
        public const string OutputKeyMotor = "Motor";

        readonly LocalizedStringDelegate localizedName;
        readonly LocalizedStringDelegate localizedSelectionTypeName;
        readonly LocalizedStringDelegate localizedDescription;

        /// <summary>
        /// Stored image, returned only when the GetImage hook or ImageName is missing.
        /// </summary>
        object imageProperty;

        /// <summary>
        /// Leaves all delegates null, so names come from keys only; for example, Name returns
        /// NameKey when no localizer is set.
        /// </summary>
        public SetupItemDescription()
        {
        }

        public SetupItemDescription(string id,
                                    LocalizedStringDelegate getName,
                                    LocalizedStringDelegate getSelectionTypeName,
                                    string customerId = null,
                                    LocalizedStringDelegate getDescription = null,
                                    object image = null,
                                    bool expertOnly = false,
                                    bool isSearchable = false,
                                    string outputKey = null)
        {
            Id = id;

            CustomerId = customerId;

            // Null delegates become empty-string providers, so Name, SelectionTypeName and
            // Description return "" rather than null when no key is set.
            localizedName = getName ?? (() => string.Empty);
            localizedSelectionTypeName = getSelectionTypeName ?? (() => string.Empty);
            localizedDescription = getDescription ?? (() => string.Empty);

            Image = image;

            ExpertOnly = expertOnly;

            IsSearchable = isSearchable;
            OutputKey = outputKey;
        }

        /// <summary>
        /// Key-based: the delegates stay null. Without the localizer, Name falls back to NameKey,
        /// while SelectionTypeName and Description yield null.
        /// </summary>
        public SetupItemDescription(string id,
                                    string nameKey,
                                    string selectionTypeNameKey,
                                    string imageName,
                                    string customerId = null,
                                    string descriptionKey = null,
                                    bool expertOnly = false,
                                    bool isSerarchable = false,
                                    string outputKey = null)
        {
            Id = id;

            NameKey = nameKey;

            SelectionTypeNameKey = selectionTypeNameKey;

            CustomerId = customerId;

            this.DescriptionKey = descriptionKey;

            ImageName = imageName;

            ExpertOnly = expertOnly;

            IsSearchable = isSerarchable;
            OutputKey = outputKey;
        }

        public SetupItemDescription(string id,
                                    LocalizedStringArrayDelegate getNameAndInfo,
                                    LocalizedStringDelegate getSelectionTypeName,
                                    string customerId = null,
                                    LocalizedStringDelegate getDescription = null,
                                    object image = null)
        {
            Id = id;

            CustomerId = customerId;

            localizedSelectionTypeName = getSelectionTypeName ?? (() => string.Empty);
            localizedDescription = getDescription ?? (() => string.Empty);

            // The delegate runs once, here. Its first entry becomes NameKey, not a name delegate,
            // and the later entries become Info. Example: ["K","i1","i2"] gives NameKey "K" and
            // Info ["i1","i2"], while ["K"] leaves Info null.
            if (getNameAndInfo != null)
            {
                var nameAndInfo = getNameAndInfo();

                if (nameAndInfo.Length > 0)
                {
                    NameKey = nameAndInfo[0];
                }

                if (nameAndInfo.Length > 1)
                {
                    Info = nameAndInfo.Skip(1).ToArray();
                }
            }

            // ExpertOnly, IsSearchable and OutputKey keep their defaults in this overload.
            Image = image;
        }

        public SetupItemDescription(string id,
                                    string[] nameAndInfo,
                                    string selectionTypeNameKey,
                                    string customerId = null,
                                    string descriptionKey = null,
                                    string imageName = null,
                                    bool isSerarchable = false,
                                    string outputKey = null)
        {
            Id = id;

            SelectionTypeNameKey = selectionTypeNameKey;

            CustomerId = customerId;
            this.DescriptionKey = descriptionKey;
            ImageName = imageName;

            IsSearchable = isSerarchable;
            OutputKey = outputKey;

            // nameAndInfo must not be null. An empty array leaves both NameKey and Info null.
            if (nameAndInfo.Length > 0)
            {
                NameKey = nameAndInfo[0];
                if (nameAndInfo.Length > 1)
                {
                    Info = nameAndInfo.Skip(1).ToArray();
                }
            }
        }

        public string Id { get; set; }

        public string NameKey { get; set; }
        public string SelectionTypeNameKey { get; set; }
        [JsonIgnore]
        public string Name
        {
            get
            {
                // If the localizer returns null, the key itself is returned.
                if (GetLocalizedString != null && NameKey != null)
                {
                    return GetLocalizedString(NameKey) ?? NameKey;
                }
                // Reached when there is no localizer or no key: the name delegate is used if
                // present, otherwise NameKey.
                return localizedName == null ? NameKey : localizedName();
            }
        }
        [JsonIgnore]
        public string[] NameAndInfo
        {
            get
            {
                // Built fresh on every read from the resolved Name followed by Info; a null Name
                // is skipped rather than added.
                var sl = new List<string>();
                if (Name != null)
                    sl.Add(Name);

                if (Info != null)
                    sl.AddRange(Info);

                return sl.ToArray();
            }
        }

        public string[] Info { get; set; }

        public string ImageName { get; set; }

        [JsonIgnore]
        public object Image
        {
            // When both the hook and ImageName are set, the image is reloaded on every read and
            // any stored image is ignored.
            get => GetImage != null && ImageName != null ? GetImage(ImageName) : imageProperty;
            set => imageProperty = value;
        }
        /// <summary>
        /// Unlike Name, a null localizer result is returned as is, with no fallback to
        /// DescriptionKey.
        /// </summary>
        public string Description => GetLocalizedString != null && DescriptionKey != null ? GetLocalizedString(DescriptionKey) : localizedDescription?.Invoke();
        /// <summary>
        /// CustomerId and DescriptionKey are fixed by the constructors and cannot be changed from
        /// outside.
        /// </summary>
        public string CustomerId { get; private set; }
        public string DescriptionKey { get; }
        [JsonIgnore]
        public string SelectionTypeName => GetLocalizedString != null && SelectionTypeNameKey != null ? GetLocalizedString(SelectionTypeNameKey) ?? SelectionTypeNameKey : localizedSelectionTypeName?.Invoke();
        /// <summary>
        /// The DefaultValue attributes declare defaults for serializers and designers; they do not
        /// set the initial values.
        /// </summary>
        [DefaultValue(false)]
        public bool ExpertOnly { get; set; }
        [DefaultValue(false)]
        public bool IsSearchable { get; set; }
        [DefaultValue(null)]
        public string OutputKey { get; set; }
    }
}
