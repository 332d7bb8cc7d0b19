/*
 * Groups small static helper classes, each with one member that performs a single operation on a
 * specific model or surrogate type. The operations are conversions between a model and its
 * surrogate in either direction, type tests that return null on mismatch, RuntimeTypeHandle
 * lookups, array allocation by length and array length reads as nuint. A few static fields hold a
 * shared byte buffer, surrogate instances and a severity map. The classes share no state except
 * through those fields, which are null until assigned. No call order is required between them.
 */
namespace Codec
{
    sealed class GenericAlarmFromSurrogate
    {
        /// <summary>
        /// Returns whatever the explicit cast from GenericAlarmSurrogate to GenericAlarm produces,
        /// so the actual field mapping lives with that cast and any change there changes this
        /// result.
        /// </summary>
        internal static Ixnemex.Cloud.Core.Models.GenericAlarm Convert(Ixnemex.Cloud.Core.Surrogates.GenericAlarmSurrogate value){ return (Ixnemex.Cloud.Core.Models.GenericAlarm)value; }
    }
    sealed class StringArrayLength
    {
        /// <summary>
        /// Widens Length to nuint. Length is never negative, so the cast cannot wrap: an empty
        /// array gives 0, and a null array throws NullReferenceException before the cast.
        /// </summary>
        internal static nuint GetLength(string[] value){ return (nuint)value.Length; }
    }
    sealed class ByteArrayCache
    {
        /// <summary>
        /// Process-wide byte buffer shared by every reader of this class. As a static reference
        /// field it is null until assigned, and a write to the array's contents is seen by all
        /// holders of the same reference.
        /// </summary>
        internal static byte[] Data;
    }
    sealed class RegisterNumericCast
    {
        /// <summary>
        /// Uses as, so null or an object of an unrelated type yields null instead of throwing.
        /// Subclasses of RegisterNumeric pass through unchanged, and callers must null-check the
        /// result.
        /// </summary>
        internal static Ixnemex.Core.Models.RegisterNumeric As(object value){ return value as Ixnemex.Core.Models.RegisterNumeric; }
    }
    sealed class RegisterTextTypeHandle2
    {
        /// <summary>
        /// Returns the runtime handle of RegisterTextSurrogate. Every call returns an equal handle,
        /// so it can be compared with handles taken elsewhere for the same type.
        /// </summary>
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.Cloud.Core.Surrogates.RegisterTextSurrogate).TypeHandle; }
    }
    sealed class RegisterTextSurrogateCache
    {
        /// <summary>
        /// Single shared RegisterTextSurrogate slot, null until assigned. Whatever instance is
        /// stored here is the one every caller in the process reads back.
        /// </summary>
        internal static Ixnemex.Cloud.Core.Surrogates.RegisterTextSurrogate Instance;
    }
    sealed class TextMetaFromSurrogate
    {
        internal static Ixnemex.PageBuilder.Models.Widgets.TextMeta Convert(Ixnemex.PageBuilder.Models.Widgets.TextMetaSurrogate value){ return (Ixnemex.PageBuilder.Models.Widgets.TextMeta)value; }
    }
    sealed class ContainerMetaTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.PageBuilder.Models.Widgets.ContainerMeta).TypeHandle; }
    }
    sealed class ParameterNumericCast
    {
        internal static Ixnemex.Core.Models.ParameterNumeric As(object value){ return value as Ixnemex.Core.Models.ParameterNumeric; }
    }
    sealed class OverviewViewToSurrogate
    {
        /// <summary>
        /// Model-to-surrogate direction for OverviewView. OverviewViewCast and
        /// OverviewViewSurrogateCast only test an object's type and never convert between the two.
        /// </summary>
        internal static Ixnemex.Cloud.Core.Surrogates.OverviewViewSurrogate Convert(Ixnemex.Cloud.Core.Models.Views.OverviewView value){ return (Ixnemex.Cloud.Core.Surrogates.OverviewViewSurrogate)value; }
    }
    sealed class ParameterNumericSurrogateCast
    {
        internal static Ixnemex.Cloud.Core.Surrogates.ParameterNumericSurrogate As(object value){ return value as Ixnemex.Cloud.Core.Surrogates.ParameterNumericSurrogate; }
    }
    sealed class RegisterArrayFactory
    {
        /// <summary>
        /// Allocates a Register array with every slot null. A length of 0 gives an empty array, and
        /// a negative length throws OverflowException.
        /// </summary>
        internal static Ixnemex.Core.Models.Register[] Create(int value){ return new Ixnemex.Core.Models.Register[value]; }
    }
    sealed class EditMetaTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.PageBuilder.Models.Widgets.EditMeta).TypeHandle; }
    }
    sealed class RegisterNumericSurrogateCache
    {
        /// <summary>
        /// Shared RegisterNumericSurrogate slot with the same rules as the RegisterText one: null
        /// until assigned and seen by all callers.
        /// </summary>
        internal static Ixnemex.Cloud.Core.Surrogates.RegisterNumericSurrogate Instance;
    }
    sealed class UnitTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.Core.Models.Unit).TypeHandle; }
    }
    sealed class ParameterTextCast
    {
        internal static Ixnemex.Core.Models.ParameterText As(object value){ return value as Ixnemex.Core.Models.ParameterText; }
    }
    sealed class TextMetaTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.PageBuilder.Models.Widgets.TextMeta).TypeHandle; }
    }
    sealed class GenericAlarmToSurrogate
    {
        internal static Ixnemex.Cloud.Core.Surrogates.GenericAlarmSurrogate Convert(Ixnemex.Cloud.Core.Models.GenericAlarm value){ return (Ixnemex.Cloud.Core.Surrogates.GenericAlarmSurrogate)value; }
    }
    sealed class OverviewViewCast
    {
        internal static Ixnemex.Cloud.Core.Models.Views.OverviewView As(object value){ return value as Ixnemex.Cloud.Core.Models.Views.OverviewView; }
    }
    sealed class WidgetGroupInfoMetaFromSurrogate
    {
        internal static Ixnemex.PageBuilder.Models.Widgets.WidgetGroupInfoMeta Convert(Ixnemex.PageBuilder.Models.Widgets.WidgetGroupInfoMetaSurrogate value){ return (Ixnemex.PageBuilder.Models.Widgets.WidgetGroupInfoMeta)value; }
    }
    sealed class ConditionMetaInterfaceCast
    {
        internal static Ixnemex.PageBuilder.Models.Widgets.IConditionMeta As(object value){ return value as Ixnemex.PageBuilder.Models.Widgets.IConditionMeta; }
    }
    sealed class EnumTypeTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.Core.Models.EnumType).TypeHandle; }
    }
    sealed class ParameterTextToSurrogate
    {
        internal static Ixnemex.Cloud.Core.Surrogates.ParameterTextSurrogate Convert(Ixnemex.Core.Models.ParameterText value){ return (Ixnemex.Cloud.Core.Surrogates.ParameterTextSurrogate)value; }
    }
    sealed class ByteArrayLength
    {
        internal static nuint GetLength(byte[] value){ return (nuint)value.Length; }
    }
    sealed class ValueParamDoubleCast
    {
        /// <summary>
        /// Matches only ValueParam&lt;double&gt; and its subclasses. A ValueParam&lt;string&gt;, or
        /// an object whose runtime type is only the non-generic ValueParam, yields null.
        /// </summary>
        internal static Ixnemex.Core.Models.ValueParam<double> As(object value){ return value as Ixnemex.Core.Models.ValueParam<double>; }
    }
    sealed class LongDoubleTupleTypeHandle
    {
        /// <summary>
        /// Handle of the reference type Tuple&lt;long, double&gt;, which differs from the handle of
        /// the value tuple (long, double).
        /// </summary>
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(System.Tuple<long, double>).TypeHandle; }
    }
    sealed class AlarmTypeToSurrogate
    {
        internal static Ixnemex.Cloud.Core.Surrogates.AlarmTypeSurrogate Convert(Ixnemex.Core.Models.AlarmType value){ return (Ixnemex.Cloud.Core.Surrogates.AlarmTypeSurrogate)value; }
    }
    sealed class CommunicationArrayFactory
    {
        internal static Ixnemex.Cloud.Core.Models.Communication[] Create(int value){ return new Ixnemex.Cloud.Core.Models.Communication[value]; }
    }
    sealed class ParameterNumericToSurrogate
    {
        internal static Ixnemex.Cloud.Core.Surrogates.ParameterNumericSurrogate Convert(Ixnemex.Core.Models.ParameterNumeric value){ return (Ixnemex.Cloud.Core.Surrogates.ParameterNumericSurrogate)value; }
    }
    sealed class EditMetaFromSurrogate
    {
        internal static Ixnemex.PageBuilder.Models.Widgets.EditMeta Convert(Ixnemex.PageBuilder.Models.Widgets.EditMetaSurrogate value){ return (Ixnemex.PageBuilder.Models.Widgets.EditMeta)value; }
    }
    sealed class OverviewViewSurrogateCast
    {
        internal static Ixnemex.Cloud.Core.Surrogates.OverviewViewSurrogate As(object value){ return value as Ixnemex.Cloud.Core.Surrogates.OverviewViewSurrogate; }
    }
    sealed class AlarmTypeDiagnosticsStepTypeHandle2
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.Cloud.Core.Surrogates.AlarmTypeDiagnosticsStepSurrogate).TypeHandle; }
    }
    sealed class ValueParamToByteArray
    {
        /// <summary>
        /// Unlike the model/surrogate converters, this turns a ValueParam into raw bytes through
        /// the explicit byte[] cast defined between those types. The array returned is whatever
        /// that cast yields.
        /// </summary>
        internal static byte[] Convert(Ixnemex.Core.Models.ValueParam value){ return (byte[])value; }
    }
    sealed class CommunicationSurrogateTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.Cloud.Core.Surrogates.CommunicationSurrogate).TypeHandle; }
    }
    sealed class PageMetaTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.PageBuilder.Models.Widgets.PageMeta).TypeHandle; }
    }
    sealed class StringArrayFactory
    {
        /// <summary>
        /// Allocates a string array whose slots all start null, not empty. For example, Create(3)
        /// gives three null entries.
        /// </summary>
        internal static string[] Create(int value){ return new string[value]; }
    }
    sealed class RegisterTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.Core.Models.Register).TypeHandle; }
    }
    sealed class ParameterGroupSurrogateTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.Cloud.Core.Surrogates.ParameterGroupSurrogate).TypeHandle; }
    }
    sealed class ViewFromSurrogate
    {
        /// <summary>
        /// ViewSurrogate-to-View direction. ViewToSurrogate further down performs the reverse cast.
        /// </summary>
        internal static Ixnemex.Core.Models.View Convert(Ixnemex.Cloud.Core.Surrogates.ViewSurrogate value){ return (Ixnemex.Core.Models.View)value; }
    }
    sealed class CheckedMetaFromSurrogate
    {
        internal static Ixnemex.PageBuilder.Models.Widgets.CheckedMeta Convert(Ixnemex.PageBuilder.Models.Widgets.CheckedMetaSurrogate value){ return (Ixnemex.PageBuilder.Models.Widgets.CheckedMeta)value; }
    }
    sealed class PageMetaFromSurrogate
    {
        internal static Ixnemex.PageBuilder.Models.Widgets.PageMeta Convert(Ixnemex.PageBuilder.Models.Widgets.PageMetaSurrogate value){ return (Ixnemex.PageBuilder.Models.Widgets.PageMeta)value; }
    }
    sealed class CommandSurrogateTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.Cloud.Core.Surrogates.CommandSurrogate).TypeHandle; }
    }
    sealed class WidgetMetaTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.PageBuilder.Models.Widgets.WidgetMeta).TypeHandle; }
    }
    sealed class TupleSurrogateTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.Cloud.Core.Surrogates.TupleSurrogate).TypeHandle; }
    }
    sealed class RegisterNumericSurrogateTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.Cloud.Core.Surrogates.RegisterNumericSurrogate).TypeHandle; }
    }
    sealed class ValueParamStringCast
    {
        internal static Ixnemex.Core.Models.ValueParam<string> As(object value){ return value as Ixnemex.Core.Models.ValueParam<string>; }
    }
    sealed class StringConcatenator
    {
        /// <summary>
        /// Joins the two strings with +, where a null operand counts as empty. "ab" and null give
        /// "ab", and two nulls give an empty string, never null.
        /// </summary>
        internal static string Concatenate(string first, string second){ return first + second; }
    }
    sealed class ButtonMetaTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.PageBuilder.Models.Widgets.ButtonMeta).TypeHandle; }
    }
    sealed class ParameterArrayFactory
    {
        internal static Ixnemex.Core.Models.Parameter[] Create(int value){ return new Ixnemex.Core.Models.Parameter[value]; }
    }
    sealed class ByteArrayFactory
    {
        /// <summary>
        /// Allocates a zero-filled byte array. Create(4) gives four zero bytes, 0 gives an empty
        /// array, and a negative value throws OverflowException.
        /// </summary>
        internal static byte[] Create(int value){ return new byte[value]; }
    }
    sealed class AlarmSeverityResetMap
    {
        /// <summary>
        /// Shared map from an AlarmSeverity to an array of AlarmResetType values, null until
        /// assigned. Indexing a severity with no entry throws KeyNotFoundException, while
        /// TryGetValue returns false instead.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<Ixnemex.Core.Models.AlarmSeverity, Ixnemex.Core.Models.AlarmResetType[]> Map;
    }
    sealed class RegisterNumericSurrogateCast
    {
        internal static Ixnemex.Cloud.Core.Surrogates.RegisterNumericSurrogate As(object value){ return value as Ixnemex.Cloud.Core.Surrogates.RegisterNumericSurrogate; }
    }
    sealed class ParameterNumericSurrogateTypeHandle
    {
        /// <summary>
        /// Handle for the surrogate type, not for ParameterNumeric itself.
        /// ParameterNumericSurrogateCast tests objects against that same surrogate type.
        /// </summary>
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.Cloud.Core.Surrogates.ParameterNumericSurrogate).TypeHandle; }
    }
    sealed class RegisterNumericTypeHandle
    {
        internal static System.RuntimeTypeHandle GetTypeHandle(){ return typeof(Ixnemex.Core.Models.RegisterNumeric).TypeHandle; }
    }
    sealed class CharArrayFactory
    {
        /// <summary>
        /// Allocates a char array filled with '\0'. Sizing follows the same rules as the other
        /// factories.
        /// </summary>
        internal static char[] Create(int value){ return new char[value]; }
    }
    sealed class ConditionMetaToSurrogate
    {
        /// <summary>
        /// Model-to-surrogate direction for ConditionMeta. ConditionMetaInterfaceCast tests against
        /// the IConditionMeta interface instead, so it accepts any implementer, not just
        /// ConditionMeta.
        /// </summary>
        internal static Ixnemex.PageBuilder.Models.Widgets.ConditionMetaSurrogate Convert(Ixnemex.PageBuilder.Models.Widgets.ConditionMeta value){ return (Ixnemex.PageBuilder.Models.Widgets.ConditionMetaSurrogate)value; }
    }
    sealed class ConditionMetaRotationFromSurrogate
    {
        internal static Ixnemex.PageBuilder.Models.Widgets.ConditionMetaRotation Convert(Ixnemex.PageBuilder.Models.Widgets.ConditionMetaRotationSurrogate value){ return (Ixnemex.PageBuilder.Models.Widgets.ConditionMetaRotation)value; }
    }
    sealed class ButtonMetaFromSurrogate
    {
        internal static Ixnemex.PageBuilder.Models.Widgets.ButtonMeta Convert(Ixnemex.PageBuilder.Models.Widgets.ButtonMetaSurrogate value){ return (Ixnemex.PageBuilder.Models.Widgets.ButtonMeta)value; }
    }
    sealed class ViewToSurrogate
    {
        /// <summary>
        /// Reverse of ViewFromSurrogate. A View sent through both keeps only what the two casts
        /// carry across.
        /// </summary>
        internal static Ixnemex.Cloud.Core.Surrogates.ViewSurrogate Convert(Ixnemex.Core.Models.View value){ return (Ixnemex.Cloud.Core.Surrogates.ViewSurrogate)value; }
    }
    sealed class ButtonNavigationMetaFromSurrogate
    {
        /// <summary>
        /// Surrogate-to-model direction for ButtonNavigationMeta, delegating entirely to the
        /// explicit cast between the two types.
        /// </summary>
        internal static Ixnemex.PageBuilder.Models.Widgets.ButtonNavigationMeta Convert(Ixnemex.PageBuilder.Models.Widgets.ButtonNavigationMetaSurrogate value){ return (Ixnemex.PageBuilder.Models.Widgets.ButtonNavigationMeta)value; }
    }
}
