/*
 * Pairs each widget and condition metadata model, marked as a protobuf contract, with a plain
 * surrogate class that mirrors its fields, and converts between the two with implicit operators in
 * both directions. The condition surrogates use a two-level scheme: the abstract base conversion
 * picks the concrete condition type and then sets the shared ParamProperty and Operators, while
 * each subtype's own conversion copies only its single value. The item surrogates set their own
 * members in an object initializer and then call Copy on the new object with the other side as
 * argument. List members are assigned by reference, so a model and the surrogate built from it
 * share the same Conditions, Operators or ParameterChanges list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Models;
using ProtoBuf;

namespace Ixnemex.PageBuilder.Models.Widgets
{
	/// <summary>
	/// Serialization twin of ConditionMeta. It holds ParamProperty and the operators, and each
	/// subtype adds the one value of its own condition kind.
	/// </summary>
	public abstract class ConditionMetaSurrogate
	{
		/// <summary>
		/// Written by both the typed conversions and the base conversions, so it ends up holding
		/// the source's value whichever path builds the object.
		/// </summary>
		public string ParamProperty;

		/// <summary>
		/// Conversion from a model replaces this default with the model's own list reference, so
		/// the empty list only remains on surrogates built directly; a null Operators on the model
		/// becomes null here too.
		/// </summary>
		public List<ConditionOperatorMeta> Operators = new List<ConditionOperatorMeta>();

		/// <summary>
		/// Returns null for a null source, because every `as` test then fails and surrogate stays
		/// null, and also for any ConditionMeta that is none of the five shown kinds, so such
		/// conditions are silently dropped rather than rejected.
		/// </summary>
		public static implicit operator ConditionMetaSurrogate(ConditionMeta source)
		{
			ConditionMetaSurrogate surrogate = null;

			// Each typed cast below already copies ParamProperty; the operators are carried over
			// further down.
			var visible = source as ConditionMetaVisible;
			// These are separate ifs, not an else chain, but the five condition classes all derive
			// directly from ConditionMeta, so an object can match at most one of them.
			if (visible != null)
				surrogate = (ConditionMetaVisibleSurrogate) visible;

			var image = source as ConditionMetaImage;
			if (image != null)
				surrogate = (ConditionMetaImageSurrogate) image;

			var color = source as ConditionMetaColor;
			if (color != null)
				surrogate = (ConditionMetaColorSurrogate) color;

			var rotation = source as ConditionMetaRotation;
			if (rotation != null)
				surrogate = (ConditionMetaRotationSurrogate) rotation;

			var trueFalse = source as ConditionMetaTrueFalse;
			if (trueFalse != null)
				surrogate = (ConditionMetaTrueFalseSurrogate) trueFalse;

			if (surrogate != null)
			{
				surrogate.ParamProperty = source.ParamProperty;
				// Only the reference is copied, so adding to or clearing this list later also
				// changes source.Operators.
				surrogate.Operators = source.Operators;
			}

			return surrogate;
		}

		/// <summary>
		/// Uses an else chain, so the first matching surrogate type wins. A null surrogate or an
		/// unmatched subtype yields a null ConditionMeta, and the final block is skipped in that
		/// case.
		/// </summary>
		public static implicit operator ConditionMeta(ConditionMetaSurrogate surrogate)
		{
			ConditionMeta source = null;

			var visible = surrogate as ConditionMetaVisibleSurrogate;
		    if (visible != null)
		        source = (ConditionMetaVisible) visible;
		    else
		    {
		        var image = surrogate as ConditionMetaImageSurrogate;
		        if (image != null)
		            source = (ConditionMetaImage) image;
		        else
		        {
		            var color = surrogate as ConditionMetaColorSurrogate;
		            if (color != null)
		                source = (ConditionMetaColor) color;
		            else
		            {
		                var rotation = surrogate as ConditionMetaRotationSurrogate;
		                if (rotation != null)
		                    source = (ConditionMetaRotation) rotation;
		                else
		                {
		                    var trueFalse = surrogate as ConditionMetaTrueFalseSurrogate;
		                    if (trueFalse != null)
		                        source = (ConditionMetaTrueFalse) trueFalse;
		                }
		            }
		        }
		    }

			// Set after the type switch, so ParamProperty and the operators are written once here
			// whichever branch built the condition.
			if (source != null)
			{
				source.ParamProperty = surrogate.ParamProperty;
				// The model receives the surrogate's list object itself, not a new list.
				source.Operators = surrogate.Operators;
			}

			return source;
		}
	}


    [ProtoContract]
	public class ConditionMetaVisible : ConditionMeta
	{
		[ProtoMember(1)]
		public bool VisibleProperty;
	}

	public class ConditionMetaVisibleSurrogate : ConditionMetaSurrogate
	{
		public bool VisibleProperty;

		/// <summary>
		/// A null model maps to null. Operators is left at its empty default here and is filled in
		/// only when the call comes through the base ConditionMetaSurrogate conversion.
		/// </summary>
		public static implicit operator ConditionMetaVisibleSurrogate(ConditionMetaVisible source)
		{
			if (source == null)
				return null;

		    return new ConditionMetaVisibleSurrogate
			{
				VisibleProperty = source.VisibleProperty,
				ParamProperty = source.ParamProperty
			};
		}

		/// <summary>
		/// Unlike the forward direction there is no null check, so the surrogate must be non-null;
		/// a null one throws NullReferenceException on the first member read. The same holds for
		/// every model-from-surrogate conversion below.
		/// </summary>
		public static implicit operator ConditionMetaVisible(ConditionMetaVisibleSurrogate surrogate)
		{
			return new ConditionMetaVisible
			{
				VisibleProperty = surrogate.VisibleProperty,
				ParamProperty = surrogate.ParamProperty
			};
		}
	}

	[ProtoContract]
	public class ConditionMetaImage : ConditionMeta
	{
		[ProtoMember(1)]
		public string ImageName { get; set; }
	}

	public class ConditionMetaImageSurrogate : ConditionMetaSurrogate
	{
		public string ImageName { get; set; }

		public static implicit operator ConditionMetaImageSurrogate(ConditionMetaImage source)
		{
			if (source == null)
				return null;

		    // Copies the image name string reference alongside ParamProperty; as with the other
		    // typed casts, Operators is set only by the base conversion.
		    return new ConditionMetaImageSurrogate
			{
				ImageName = source.ImageName,
				ParamProperty = source.ParamProperty
			};
		}

		public static implicit operator ConditionMetaImage(ConditionMetaImageSurrogate surrogate)
		{
			return new ConditionMetaImage
			{
				ImageName = surrogate.ImageName,
				ParamProperty = surrogate.ParamProperty
			};
		}
	}


	[ProtoContract]
	public class ConditionMetaColor : ConditionMeta
	{
		[ProtoMember(1)]
		public string Color { get; set; }
	}

	public class ConditionMetaColorSurrogate : ConditionMetaSurrogate
	{
		public string Color { get; set; }

		public static implicit operator ConditionMetaColorSurrogate(ConditionMetaColor source)
		{
			if (source == null)
				return null;

		    return new ConditionMetaColorSurrogate
			{
				Color = source.Color,
				ParamProperty = source.ParamProperty
			};
		}

		public static implicit operator ConditionMetaColor(ConditionMetaColorSurrogate surrogate)
		{
			return new ConditionMetaColor
			{
				Color = surrogate.Color,
				ParamProperty = surrogate.ParamProperty
			};
		}
	}


	[ProtoContract]
	public class ConditionMetaRotation : ConditionMeta
	{
		/// <summary>
		/// Field number 1 is declared per subclass, so ConditionMetaVisible, ConditionMetaImage,
		/// ConditionMetaColor, ConditionMetaRotation and ConditionMetaTrueFalse each use 1 for
		/// their single value.
		/// </summary>
		[ProtoMember(1)]
		public float Rotation { get; set; }
	}

	public class ConditionMetaRotationSurrogate : ConditionMetaSurrogate
	{
		public float Rotation { get; set; }

		public static implicit operator ConditionMetaRotationSurrogate(ConditionMetaRotation source)
		{
			if (source == null)
				return null;

		    // The float is copied unchanged, with no normalisation of the angle, so a value such
		    // as 450 stays 450 after the round trip.
		    return new ConditionMetaRotationSurrogate
			{
				Rotation = source.Rotation,
				ParamProperty = source.ParamProperty
			};
		}

		public static implicit operator ConditionMetaRotation(ConditionMetaRotationSurrogate surrogate)
		{
			return new ConditionMetaRotation
			{
				Rotation = surrogate.Rotation,
				ParamProperty = surrogate.ParamProperty
			};
		}
	}

	[ProtoContract]
	public class ConditionMetaTrueFalse : ConditionMeta
	{
		[ProtoMember(1)]
		public bool TrueFalse { get; set; }
	}

	public class ConditionMetaTrueFalseSurrogate : ConditionMetaSurrogate
	{
		public bool TrueFalse { get; set; }

		public static implicit operator ConditionMetaTrueFalseSurrogate(ConditionMetaTrueFalse source)
		{
			if (source == null)
				return null;

		    return new ConditionMetaTrueFalseSurrogate
			{
				TrueFalse = source.TrueFalse,
				ParamProperty = source.ParamProperty
			};
		}

		public static implicit operator ConditionMetaTrueFalse(ConditionMetaTrueFalseSurrogate surrogate)
		{
			return new ConditionMetaTrueFalse
			{
				TrueFalse = surrogate.TrueFalse,
				ParamProperty = surrogate.ParamProperty
			};
		}
	}

    [ProtoContract]
	public class ImageMeta : ItemMeta, IConditionMeta
	{
		/// <summary>
		/// Holds ConditionMeta instances of any subtype; each element keeps its concrete type
		/// because only the list reference is copied by the surrogate conversions below.
		/// </summary>
		[ProtoMember(1)]
		public List<ConditionMeta> Conditions { get; set; } = new List<ConditionMeta>();

		[ProtoMember(2)]
		public string ImageName { get; set; }

		[ProtoMember(3)]
		public float InitialRotation { get; set; }

		[ProtoMember(4)]
		public string VerticalOrientation { get; set; }
	}

	public class ImageMetaSurrogate : ItemMetaSurrogate
	{
		public List<ConditionMeta> Conditions { get; set; } = new List<ConditionMeta>();

		public string ImageName { get; set; }

		public float InitialRotation { get; set; }

		public string VerticalOrientation { get; set; }

		public static implicit operator ImageMetaSurrogate(ImageMeta source)
		{
			if (source == null)
				return null;

			// Conditions is the same list object as source.Conditions after this, so element edits
			// on either side are visible on both.
			var surrogate = new ImageMetaSurrogate
				{
					Conditions = source.Conditions,
					ImageName = source.ImageName,
					InitialRotation = source.InitialRotation,
					VerticalOrientation = source.VerticalOrientation
				};
			// Called after the initializer, so the subtype members are already set when Copy runs;
			// any ordering change here must keep Copy from being skipped, or the ItemMeta members
			// would be left at their defaults.
			surrogate.Copy(source);

			return surrogate;
		}

		public static implicit operator ImageMeta(ImageMetaSurrogate surrogate)
		{
			var meta = new ImageMeta
				{
					Conditions = surrogate.Conditions,
					ImageName = surrogate.ImageName,
					InitialRotation = surrogate.InitialRotation,
					VerticalOrientation = surrogate.VerticalOrientation
				};
			// Mirror of the forward path: the ImageMeta-specific members come from the initializer
			// and Copy is called on the new meta with the surrogate as argument.
			meta.Copy(surrogate);

			return meta;
		}
	}

	[ProtoContract]
	public class VisibilityMeta : ItemMeta, IConditionMeta
	{
		[ProtoMember(1)]
		public List<ConditionMeta> Conditions { get; set; } = new List<ConditionMeta>();

		/// <summary>
		/// Extends the base list with the ParamProperty of each condition, skipping null or empty
		/// ones and keeping duplicates. Example: base yields "a" and conditions have ParamProperty
		/// "b", "", null and "b", so the result is "a", "b", "b".
		/// </summary>
		public override IEnumerable<string> ParamsReferenced()
		{
			// base.ParamsReferenced() and the Conditions getter are called right away, but Where
			// and Select are deferred, so the list is read when the result is enumerated;
			// conditions added before then are included, and a null element would throw during
			// enumeration.
			return base.ParamsReferenced().Concat(Conditions.Where(c => !string.IsNullOrEmpty(c.ParamProperty)).Select(c => c.ParamProperty));
		}
	}

	public class VisibilityMetaSurrogate : ItemMetaSurrogate
	{
		public List<ConditionMeta> Conditions { get; set; } = new List<ConditionMeta>();

		/// <summary>
		/// Conditions is set here; the base members are copied through Copy.
		/// </summary>
		public static implicit operator VisibilityMetaSurrogate(VisibilityMeta source)
		{
			if (source == null)
				return null;

			// Shares the Conditions list reference with the source model, as in the other
			// condition-bearing items.
			var surrogate = new VisibilityMetaSurrogate { Conditions = source.Conditions };
			surrogate.Copy(source);

			return surrogate;
		}

		public static implicit operator VisibilityMeta(VisibilityMetaSurrogate surrogate)
		{
			var meta = new VisibilityMeta { Conditions = surrogate.Conditions };
			meta.Copy(surrogate);

			return meta;
		}
	}

	[ProtoContract]
	public class WidgetGroupInfoMeta : ItemMeta
	{
		[ProtoMember(1)]
		public string GroupInfoOnIconName;
	}

	public class WidgetGroupInfoMetaSurrogate : ItemMetaSurrogate
	{
		public string GroupInfoOnIconName;

		public static implicit operator WidgetGroupInfoMetaSurrogate(WidgetGroupInfoMeta source)
		{
			if (source == null)
				return null;

			// The single subtype field is set before Copy, following the same order as every other
			// item surrogate.
			var surrogate = new WidgetGroupInfoMetaSurrogate
				{GroupInfoOnIconName = source.GroupInfoOnIconName};
			surrogate.Copy(source);

			return surrogate;
		}

		public static implicit operator WidgetGroupInfoMeta(WidgetGroupInfoMetaSurrogate surrogate)
		{
			var meta = new WidgetGroupInfoMeta
				{GroupInfoOnIconName = surrogate.GroupInfoOnIconName};
			meta.Copy(surrogate);

			return meta;
		}
	}

	[ProtoContract]
	public class EditMeta : ItemMeta
	{
		[ProtoMember(1)]
		public string ParameterName;
	}

	public class EditMetaSurrogate : ItemMetaSurrogate
	{
		public string ParameterName;

		public static implicit operator EditMetaSurrogate(EditMeta source)
		{
			if (source == null)
				return null;

			// ParameterName is carried across as the same string reference; the null check above
			// applies only to this model-to-surrogate direction.
			var surrogate = new EditMetaSurrogate
				{ParameterName = source.ParameterName};
			surrogate.Copy(source);

			return surrogate;
		}

		public static implicit operator EditMeta(EditMetaSurrogate surrogate)
		{
			var meta = new EditMeta
				{ParameterName = surrogate.ParameterName};
			meta.Copy(surrogate);

			return meta;
		}
	}

    [ProtoContract]
	public class PageMeta : ItemMeta
	{
		[ProtoMember(1)]
		public string ViewId { get; set; }

		[ProtoMember(2)]
		public string CaptionKey { get; set; }

		[ProtoMember(3)]
		public bool IsSwipePage { get; set; }
	}

	public class PageMetaSurrogate : ItemMetaSurrogate
	{
		/// <summary>
		/// The surrogate uses public fields where PageMeta uses properties; the conversions copy
		/// them by name, so a member added to PageMeta must be added here and in both operators to
		/// survive the round trip.
		/// </summary>
		public string ViewId;

		public string CaptionKey;

		public bool IsSwipePage;

		public static implicit operator PageMetaSurrogate(PageMeta source)
		{
			if (source == null)
				return null;

			var surrogate = new PageMetaSurrogate
				{
					ViewId = source.ViewId,
					CaptionKey = source.CaptionKey,
					IsSwipePage = source.IsSwipePage
				};
			surrogate.Copy(source);

			return surrogate;
		}

		public static implicit operator PageMeta(PageMetaSurrogate surrogate)
		{
			var meta = new PageMeta
				{
					ViewId = surrogate.ViewId,
					CaptionKey = surrogate.CaptionKey,
					IsSwipePage = surrogate.IsSwipePage
				};
			meta.Copy(surrogate);

			return meta;
		}
	}

	[ProtoContract]
	public class ButtonMeta : ItemMeta
	{
		[ProtoMember(1)]
		public string PageName;

		[ProtoMember(2)]
		public string GroupName;
	}

	public class ButtonMetaSurrogate : ItemMetaSurrogate
	{
		public string PageName;

		public string GroupName;

		public static implicit operator ButtonMetaSurrogate(ButtonMeta source)
		{
			if (source == null)
				return null;

			// PageName and GroupName are both copied in one initializer before Copy fills the
			// shared item members.
			var surrogate = new ButtonMetaSurrogate {PageName = source.PageName, GroupName = source.GroupName};
			surrogate.Copy(source);

			return surrogate;
		}

		public static implicit operator ButtonMeta(ButtonMetaSurrogate surrogate)
		{
			var meta = new ButtonMeta { PageName = surrogate.PageName, GroupName = surrogate.GroupName };
			meta.Copy(surrogate);

			return meta;
		}
	}

	[ProtoContract]
	public class ActionMeta : ItemMeta
	{
		[ProtoMember(1)]
		public Action OnAction;

		[ProtoMember(2)]
		public string ShowPageName;

		[ProtoMember(3)]
		public string EditTemplate;

		[ProtoMember(4)]
		public string EditParameter;

		/// <summary>
		/// A list of (name, value) tuples; the surrogate conversions pass this list object itself,
		/// so the tuples are not duplicated.
		/// </summary>
		[ProtoMember(5)]
		public List<(string, ValueParam)> ParameterChanges = new List<(string, ValueParam)>();

		[ProtoMember(6)]
		public string EditHeadingKey { get; set; }

		[ProtoMember(7)]
		public string ActionKey { get; set; }
	}

	public class ActionMetaSurrogate : ItemMetaSurrogate
	{
		public Action OnAction;

		public string ShowPageName;

		public string EditTemplate;

		public string EditParameter;

		public string EditHeadingKey;

		public string ActionKey;

		public List<(string, ValueParam)> ParameterChanges = new List<(string, ValueParam)>();

		public static implicit operator ActionMetaSurrogate(ActionMeta source)
		{
			if (source == null)
				return null;

			// Every one of the seven ActionMeta members is listed here and in the reverse
			// initializer; a member missing from either list would come back as its default after
			// a round trip.
			var surrogate = new ActionMetaSurrogate
				{
					OnAction = source.OnAction,
					ShowPageName = source.ShowPageName,
					EditParameter = source.EditParameter,
					EditTemplate = source.EditTemplate,
					EditHeadingKey = source.EditHeadingKey,
					ActionKey = source.ActionKey,
					ParameterChanges = source.ParameterChanges,
				};
			surrogate.Copy(source);

			return surrogate;
		}

		public static implicit operator ActionMeta(ActionMetaSurrogate surrogate)
		{
			// OnAction is assigned by reference, so the model and surrogate point at the same
			// delegate or object.
			var meta = new ActionMeta
				{
					OnAction = surrogate.OnAction,
					ShowPageName = surrogate.ShowPageName,
					EditParameter = surrogate.EditParameter,
					EditTemplate = surrogate.EditTemplate,
					EditHeadingKey = surrogate.EditHeadingKey,
					ActionKey = surrogate.ActionKey,
					ParameterChanges = surrogate.ParameterChanges
				};
			meta.Copy(surrogate);

			return meta;
		}
	}

    [ProtoContract]
	public class CheckedMeta : ItemMeta, IConditionMeta
	{
		[ProtoMember(1)]
		public List<ConditionMeta> Conditions { get; set; } = new List<ConditionMeta>();
	}

	public class CheckedMetaSurrogate : ItemMetaSurrogate
	{
		public List<ConditionMeta> Conditions { get; set; } = new List<ConditionMeta>();

		/// <summary>
		/// As with visibility, Conditions is set here and the base members are copied through Copy.
		/// </summary>
		public static implicit operator CheckedMetaSurrogate(CheckedMeta source)
		{
			if (source == null)
				return null;

			// A null CheckedMeta maps to null; otherwise Conditions is shared with the source
			// before Copy runs.
			var surrogate = new CheckedMetaSurrogate { Conditions = source.Conditions };
			surrogate.Copy(source);

			return surrogate;
		}

		public static implicit operator CheckedMeta(CheckedMetaSurrogate surrogate)
		{
			var meta = new CheckedMeta { Conditions = surrogate.Conditions };
			meta.Copy(surrogate);

			return meta;
		}
	}


	[ProtoContract]
	public class ButtonNavigationMeta : ItemMeta
	{
		[ProtoMember(1)]
		public string ButtonStyle;
	}

	public class ButtonNavigationMetaSurrogate : ItemMetaSurrogate
	{
		public string ButtonStyle;

		public static implicit operator ButtonNavigationMetaSurrogate(ButtonNavigationMeta source)
		{
			if (source == null)
				return null;

			// ButtonStyle is the only subtype member, so this initializer plus Copy covers the
			// whole conversion.
			var surrogate = new ButtonNavigationMetaSurrogate
				{ButtonStyle = source.ButtonStyle};
			surrogate.Copy(source);

			return surrogate;
		}

		public static implicit operator ButtonNavigationMeta(ButtonNavigationMetaSurrogate surrogate)
		{
			// Requires a non-null surrogate, like the other reverse conversions, since ButtonStyle
			// is read before any check could run.
			var meta = new ButtonNavigationMeta
				{ButtonStyle = surrogate.ButtonStyle};
			meta.Copy(surrogate);

			return meta;
		}
	}
}
