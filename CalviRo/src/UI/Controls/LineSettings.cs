/*
 * Edits one ZedGraph LineItem through a settings panel: the constructor copies the curve's label,
 * visibility, symbol visibility and symbol size into the controls, then sets translated captions.
 * GetLineItemSettings writes the control values back onto that same LineItem, so edits reach the
 * curve only when a caller invokes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ZedGraph;
using SettingsLib;
using TranslateManager;

namespace CalviRo.UI.Controls
{
    public partial class LineSettings : UserControl
    {
        LineItem lineItem;
        public LineSettings(LineItem lineItem)
        {
            InitializeComponent();
            this.lineItem = lineItem;
            ShowLineItemSettings();
            LanguageUpdate();
        }

        private void LanguageUpdate()
        {
            chbCurveVisible.Text = ResourceTranslateManager.Instance.GetString("Show", ConfigurationSettings.CurrentCulture).ToLower();
            lbPoints.Text = ResourceTranslateManager.Instance.GetString("Points", ConfigurationSettings.CurrentCulture);
            lbShowPoints.Text = ResourceTranslateManager.Instance.GetString("ShowPoints", ConfigurationSettings.CurrentCulture);
            lbSizePoints.Text = ResourceTranslateManager.Instance.GetString("Size", ConfigurationSettings.CurrentCulture);
        }

        public void ShowLineItemSettings()
        {
            lbCurveTitle.Text = lineItem.Label.Text;
            chbCurveVisible.Checked = lineItem.IsVisible;
            // A symbol of type Default counts as hidden points even when its IsVisible flag is
            // set.
            chbShowPoints.Checked = (lineItem.Symbol.IsVisible && (lineItem.Symbol.Type != SymbolType.Default));
            diPointSize.Value = lineItem.Symbol.Size;
            // Called directly so the size input's enabled state and colour match the checkbox
            // value just loaded.
            chbShowPoints_CheckedChanged(this, EventArgs.Empty);
        }

        public void GetLineItemSettings()
        {
            lineItem.IsVisible = chbCurveVisible.Checked;
            lineItem.Symbol.IsVisible = chbShowPoints.Checked;
            lineItem.Symbol.Size = ((float)diPointSize.Value);
            // Every write-back sets the symbol type to Circle, whatever type the curve had.
            lineItem.Symbol.Type = SymbolType.Circle;
        }

        private void chbShowPoints_CheckedChanged(object sender, EventArgs e)
        {
            // The size input is disabled and greyed while points are hidden.
            diPointSize.Enabled = chbShowPoints.Checked;
            if (!chbShowPoints.Checked)
            {
                diPointSize.BackColor = Color.Gainsboro;
            }
            else
            {
                diPointSize.BackColor = Color.White;
            }
            Refresh();
        }
    }
}
