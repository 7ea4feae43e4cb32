/*
 * Turns the key given to DescriptionAttribute into display text on each read of Description,
 * wrapping the looked-up string in a fixed prefix and postfix.
 */
using System.ComponentModel;

namespace SolbeVex.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions : DescriptionAttribute
{
  private string _defaultValue;
  private string _postfix;
  private string _prefix;

  public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
  {
    _defaultValue = defaultValue;
    _prefix = prefix;
    _postfix = postfix;
  }

  /// <summary>
  /// Empty prefix and postfix leave the looked-up text bare.
  /// </summary>
  public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
  {
  }

  public override string Description
  {
    // DescriptionValue holds the raw key, sent to the lookup together with the default value.
    get { return _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix; }
  }
}
