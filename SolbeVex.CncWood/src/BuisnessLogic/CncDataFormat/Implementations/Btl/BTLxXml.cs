namespace SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    public class BTLxXml
    {
        public enum BtlMarkingTextYesNo
        {
            Yes,
            No
        }

        public enum BtlMarkingVerticalPosition
        {
            Top,
            Middle,
            Bottom
        }

        public enum BtlMarkingHorizontalPosition
        {
            Left,
            Center,
            Right
        }
    }
}
