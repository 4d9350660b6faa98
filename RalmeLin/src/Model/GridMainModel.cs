/*
 * Bindable model with one loading flag, which raises PropertyChanged through SetProperty only when
 * the value changes.
 */
using Prism.Mvvm;

namespace RalmeLin.Model
{
    public class GridMainModel : BindableBase
    {
        public GridMainModel()
        {

        }

        public bool _showLoading;

        public bool ShowLoading
        {
            get { return _showLoading; }
            set { SetProperty(ref _showLoading, value); }
        }

    }
}
