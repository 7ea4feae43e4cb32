namespace SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    public class ComponentOperation
    {
    }
}
