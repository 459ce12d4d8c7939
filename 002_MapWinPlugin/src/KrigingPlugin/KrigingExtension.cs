using DotSpatial.Controls;
using DotSpatial.Controls.Header;
using KrigingPlugin.Forms;

namespace KrigingPlugin
{
    /// <summary>
    /// The plug-in's start: adds "Geostatistical tool" to the host's header, which opens the
    /// wizard on the host's map.
    /// </summary>
    public class KrigingExtension : Extension
    {
        private const string MenuKey = "Geostatistical tool";

        public override void Activate()
        {
            App.HeaderControl.Add(new SimpleActionItem(MenuKey, (sender, e) => new Interpolators((Map)App.Map).Show()));
            base.Activate();
        }

        public override void Deactivate()
        {
            App.HeaderControl.Remove(MenuKey);
            base.Deactivate();
        }
    }
}
