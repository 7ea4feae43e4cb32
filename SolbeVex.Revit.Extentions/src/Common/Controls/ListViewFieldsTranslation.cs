/*
 * Maps a group field name to display text for the current language.
 */
using Ac.Mui;

namespace SolbeVex.Revit.Extentions.Common.Controls;

public class ListViewFieldsTranslation
{
    public static string TranslateGroupField ( string value )
    {
        // Only these three names are looked up in Localization; English, and any other name,
        // returns the input unchanged.
        if ( Localization.Language == "en" ) return value;
        if ( value == "Identity Data" ) return Localization.GetString ( "labelIdentityData", "Identity Data." );
        if ( value == "Other" ) return Localization.GetString ( "labelOther", "Other." );
        if ( value == "Graphics" ) return Localization.GetString ( "labelGraphics", "Graphics." );
        return value;
    }
}
