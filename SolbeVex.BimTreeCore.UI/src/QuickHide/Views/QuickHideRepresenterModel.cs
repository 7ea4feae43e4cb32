using SolbeVex.Wpf.Extensions.Base;

namespace SolbeVex.BimTreeCore.ViewModels.BIM
{
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        /// <summary>
        /// The view that hosts the Quick Hide page, if any.
        /// </summary>
        public object ParentView { get; set; }
    }
}
