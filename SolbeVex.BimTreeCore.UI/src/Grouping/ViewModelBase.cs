using System;

namespace SolbeVex.Wpf.Extensions.Base
{
    /// <summary>
    /// A view's model: the view calls ViewLoaded when it loads and asks CanClose before it
    /// closes; CloseView raises Close, which closes a view that subscribed to it.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter = null)
        {
            return true;
        }

        public void CloseView(bool result = false)
        {
            Close?.Invoke(result);
        }
    }

    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
