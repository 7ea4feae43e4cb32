namespace SolbeVex.CncWood.Service.CncDataFormat
{
    public class LayeredHostM
    {
    }
}
