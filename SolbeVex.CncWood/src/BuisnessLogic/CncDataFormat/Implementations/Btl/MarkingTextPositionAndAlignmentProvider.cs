/*
 * Maps a text marking's display options to a fixed integer code for the BTL output. The
 * constructor fills a lookup keyed by the string forms of the yes/no, vertical and horizontal
 * values joined together. CalculateNumber builds the same key from a TextType and reads its code,
 * falling back to 197 when no entry matches.
 */
using SolbeVex.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using static SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl.BTLxXml;
using System.Collections.Generic;


namespace SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    public class MarkingTextPositionAndAlignmentProvider
    {
        /// <summary>
        /// Holds eighteen entries, one for each mix of two yes/no values, three vertical and three
        /// horizontal positions. Keys must be joined in the same order as in CalculateNumber
        /// (yes/no, then vertical, then horizontal), or every lookup misses.
        /// </summary>
        Dictionary<string, int> _positionBits;

        public MarkingTextPositionAndAlignmentProvider()
        {
            _positionBits = new Dictionary<string, int>();
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Left}", 147);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Center}", 163);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Right}", 195);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Left}", 149);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Center}", 165);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Right}", 197);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Left}", 153);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Center}", 169);
            _positionBits.Add($"{BtlMarkingTextYesNo.Yes}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Right}", 201);


            // Each No code is one less than the Yes code for the same position, e.g. Top Left
            // gives 146 against 147.
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Left}", 146);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Center}", 162);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Right}", 194);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Left}", 148);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Center}", 164);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Right}", 196);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Left}", 152);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Center}", 168);
            _positionBits.Add($"{BtlMarkingTextYesNo.No}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Right}", 200);
        }

        public int CalculateNumber(TextType txt)
        {
            // 197 is also the Yes/Middle/Right entry, so an unmatched key or any failure yields
            // that code.
            var ret = 197;
            try
            {
                // The rotated flag wins over every position setting and skips the lookup.
                if (txt.RotatedAsOverllaping) return 1093;

                // Example: Yes, Top and Left produce the same key as the constructor's first
                // entry, so the method returns 147.
                var key = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";
                if (_positionBits.ContainsKey(key))
                {
                    ret = _positionBits[key];
                }
            }
            catch { }
            // The empty catch swallows any exception, so a null txt reaches this line and returns
            // 197 rather than throwing.
            return ret;
        }
    }
}
