using SolbeVex.Wpf.Extensions.Base;

namespace SolbeVex.BimTreeCore.Models
{
    public class BimRepresenterModel : ViewModelBaseWithUIValidation
    {
    }
}
