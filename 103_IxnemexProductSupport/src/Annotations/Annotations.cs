using System;

namespace Ixnemex.ProductSupport.Annotations
{
  /// <summary>
  /// Indicates that the value of the marked element could be <c>null</c> sometimes,
  /// so the check for <c>null</c> is necessary before its usage.
  /// </summary>
  /// <example><code>
  /// [CanBeNull] object Test() { return null; }
  /// 
  /// void UseTest() {
  ///   var p = Test();
  ///   var s = p.ToString(); // Warning: Possible 'System.NullReferenceException'
  /// }
  /// </code></example>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | 
    AttributeTargets.Property | AttributeTargets.Delegate | AttributeTargets.Field |
    AttributeTargets.GenericParameter | AttributeTargets.Event |
    AttributeTargets.Interface | AttributeTargets.Class)]
  public sealed class CanBeNullAttribute : Attribute { }

  /// <summary>
  /// Indicates that the value of the marked element can never be <c>null</c>.
  /// </summary>
  /// <example><code>
  /// [NotNull] object Foo() {
  ///   return null; // Warning: Possible 'null' assignment
  /// }
  /// </code></example>

  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | 
    AttributeTargets.Property | AttributeTargets.Delegate | AttributeTargets.Field |
    AttributeTargets.GenericParameter | AttributeTargets.Event | 
    AttributeTargets.Interface | AttributeTargets.Class)]
  public sealed class NotNullAttribute : Attribute { }

  /// <summary>
  /// Indicates that the marked <see cref="System.Collections.IEnumerable"/> (or descendant) 
  /// never has <c>null</c> as a component.
  /// </summary>
  /// <example><code>
  /// [NotNull, ItemNotNull] object[] Bar() { return new object[]{ new object() }; }
  /// </code></example>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Delegate |
    AttributeTargets.Field | AttributeTargets.Parameter)]
  public sealed class ItemNotNullAttribute : Attribute { }

  /// <summary>
  /// Indicates that the marked <see cref="System.Collections.IEnumerable"/> (or descendant) 
  /// can have <c>null</c> as a component.
  /// </summary>
  /// <example><code>
  /// [NotNull, ItemCanBeNull] object[] Bar() { return new object[]{ null }; }
  /// </code></example>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Delegate |
    AttributeTargets.Field | AttributeTargets.Parameter)]
  public sealed class ItemCanBeNullAttribute : Attribute { }

  /// <summary>
  /// Indicates that the marked method builds string by format pattern and (optional) arguments.
  /// Parameter, which contains format string, should be given in constructor. 
  /// The format string should be in <see cref="string.Format(IFormatProvider,string,object[])" />-like form 
  /// </summary>
  /// <example><code>
  /// [StringFormatMethod("message")]
  /// void ShowError(string message, params object[] args) { /* do something */ }
  /// 
  /// void Foo() {
  ///   ShowError("Failed: {0}"); // Warning: Non-existing argument in format string
  /// }
  /// </code></example>
  [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | 
    AttributeTargets.Property | AttributeTargets.Delegate)]
  public sealed class StringFormatMethodAttribute : Attribute {
    /// <summary>
    /// The name given must be the name of the parameter that holds the format string in the marked
    /// method.
    /// </summary>
    public StringFormatMethodAttribute([NotNull] string formatParameterName) {
      this.FormatParameterName = formatParameterName;
    }

    /// <summary>
    /// Read by analysis tools to find the format argument; it is set once, at construction.
    /// </summary>
    [NotNull] public string FormatParameterName { get; private set; }
  }

  /// <summary>
  /// Indicates that the marked string parameter is expected to hold the name
  /// of one of the parameters of the calling method.
  /// </summary>
  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class InvokerParameterNameAttribute : Attribute { }

  /// <summary>
  /// Indicates that the function is used to notify the changes of the property value
  /// </summary>
  [AttributeUsage(AttributeTargets.Method)]
  public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
  {
    /// <summary>
    /// Without a name, the marked method is treated as notifying for the property that called it.
    /// </summary>
    public NotifyPropertyChangedInvocatorAttribute() { }
    /// <summary>
    /// Names the parameter of the marked method that carries the changed property's name.
    /// </summary>
    public NotifyPropertyChangedInvocatorAttribute([NotNull] string parameterName)
    {
      ParameterName = parameterName;
    }

    /// <summary>
    /// Null when the parameterless constructor was used.
    /// </summary>
    [CanBeNull] public string ParameterName { get; private set; }
  }

  /// <summary>
  /// Indicates whether the marked element should be localized.
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  public sealed class LocalizationRequiredAttribute : Attribute {
    /// <summary>
    /// The parameterless form means localization is required.
    /// </summary>
    public LocalizationRequiredAttribute() : this(true) { }
    /// <summary>
    /// Passing false marks the element as text that needs no localization.
    /// </summary>
    public LocalizationRequiredAttribute(bool required) {
      Required = required;
    }

    /// <summary>
    /// Indicates that the marked parameter should be localized or now 
    /// </summary>
    /// <example><code>
    /// [LocalizationRequired(false)] string s = "Some test"; // Marked parameter does not need to be localized 
    /// </code></example>
    public bool Required { get; private set; }
  }

  /// <summary>
  /// Indicates that values of the marked type should be compared with Equals() rather than '=='.
  /// </summary>
  /// <example><code>
  /// [CannotApplyEqualityOperator]
  /// public class NoEquality
  /// { }
  /// 
  /// void Test()
  /// {
  ///   var first = new NoEquality();
  ///   var second = new NoEquality();
  ///   if (first == second) // Warning: values of this type should not be compared with '=='
  ///   { }
  /// }
  /// </code></example>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
  public sealed class CannotApplyEqualityOperatorAttribute : Attribute { }

  /// <summary>
  /// When applied to an attribute class, indicates that every class marked with that attribute
  /// must derive from the given base type.
  /// </summary>
  /// <example><code>
  /// [BaseTypeRequired(typeof(IComponent))]
  /// public class ComponentAttribute : Attribute { }
  /// 
  /// [Component] // Warning: classes marked with ComponentAttribute must implement IComponent
  /// public class Test { }
  /// 
  /// </code></example>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  [BaseTypeRequired(typeof(Attribute))]
  public sealed class BaseTypeRequiredAttribute : Attribute
  {
    /// <summary>
    /// Every attribute class marked with this attribute must derive from the given type; analysis
    /// tools warn on classes that do not.
    /// </summary>
    public BaseTypeRequiredAttribute([NotNull] Type baseType)
    {
      BaseType = baseType;
    }

    /// <summary>
    /// Set once by the constructor and never null.
    /// </summary>
    [NotNull]
    public Type BaseType { get; private set; }
  }
}
