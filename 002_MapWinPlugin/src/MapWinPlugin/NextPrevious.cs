/*
 * Offers Back, Next and Cancel for a tab wizard. Clicks only raise events for the owner to act on,
 * and the enabled state of the buttons follows the selected tab.
 */
using System;
using System.Windows.Forms;

namespace MapWinPlugin
{
    /// <summary>
    /// User Control - the wizard's Back, Next and Cancel buttons; Back is off on the first page and
    /// Next on the last.
    /// </summary>
    public partial class NextPrevious : UserControl
    {
        private TabControl tabs;

        public event EventHandler SelectedNext;
        public event EventHandler SelectedPrevious;
        public event EventHandler CloseFormEvent;

        public NextPrevious()
        {
            InitializeComponent();
        }

        public void SetTab(TabControl tabs)
        {
            this.tabs = tabs;
            // SetTab must be called before use, since UpdateButtons reads tabs.
            tabs.SelectedIndexChanged += (sender, e) => UpdateButtons();
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            // With 3 tabs, index 0 disables Back, index 2 disables Next, and index 1 enables both.
            uxPrevious.Enabled = tabs.SelectedIndex > 0;
            uxNext.Enabled = tabs.SelectedIndex < tabs.TabCount - 1;
        }

        private void uxPrevious_Click(object sender, EventArgs e)
        {
            SelectedPrevious?.Invoke(this, EventArgs.Empty);
        }

        private void uxNext_Click(object sender, EventArgs e)
        {
            SelectedNext?.Invoke(this, EventArgs.Empty);
        }

        private void uxCancel_Click(object sender, EventArgs e)
        {
            CloseFormEvent?.Invoke(this, EventArgs.Empty);
        }
    }
}
