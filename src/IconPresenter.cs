/*
 * Shows an icon at its native pixel size, passing DisplayIcon through a DpiImageConverter so that
 * the frame matching the screen DPI is drawn.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Zallarex.CommonUtils.Windows
{
    /// <summary>Consistently-sized presentational icon.</summary>
    sealed class IconPresenter : ContentControl
    {
        private readonly DpiImageConverter converter;
        private readonly Image image;

        public IconPresenter()
        {
            this.converter = new DpiImageConverter();

            // Stretch.None leaves the chosen frame unscaled, so the icon's size comes from the
            // frame picked for this DPI.
            this.image = new Image
            {
                Stretch = Stretch.None,
            };
            PaneHelperProjectManager.JoinWindow(this, this.image);

            // The binding reads DisplayIcon from this control. When conversion yields null, the
            // image shows nothing.
            ConditionEditorProjectManager.JoinWindow(this.image, Image.SourceProperty, new Binding() { Path = new PropertyPath(IconPresenter.DisplayIconProperty), Source = this, Converter = this.converter });
        }

        public static readonly DependencyProperty DisplayIconProperty = ControlContextProjectManager.LoadWindow
        (
            "DisplayIcon",
            typeof(ImageSource),
            typeof(IconPresenter)
        );

        public ImageSource DisplayIcon
        {
            get => (ImageSource)AddinProviderProjectManager.InsertDrive(this, IconPresenter.DisplayIconProperty);
            set => PackageScopeProjectManager.InsertDrive(this, IconPresenter.DisplayIconProperty, value);
        }
    }
}
