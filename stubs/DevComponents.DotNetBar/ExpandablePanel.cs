// Stand-in for DevComponents DotNetBar (served by no registry): a panel that a click on its title folds
// to the title's height and unfolds again.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ExpandedChangeEventArgs : EventArgs
    {
    }

    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    public class ExpandablePanel : PanelEx
    {
        bool _expanded = true;
        int _expandedHeight;

        public ExpandablePanel()
        {
            TitlePanel.Dock = DockStyle.Top;
            TitlePanel.Height = 26;
            TitlePanel.Style.BackColor1.Color = SystemColors.ControlLight;
            TitlePanel.Style.BorderColor.Color = SystemColors.ControlDark;
            TitlePanel.Style.BorderWidth = 1;
            TitlePanel.Click += (s, e) => { if (ExpandOnTitleClick) Expanded = !Expanded; };
            Controls.Add(TitlePanel);
        }

        /// <summary>The title row; it draws TitleText.</summary>
        public PanelEx TitlePanel { get; } = new PanelEx();
        public ItemStyle TitleStyle { get { return TitlePanel.Style; } }
        public bool ExpandOnTitleClick { get; set; }

        public string TitleText
        {
            get { return TitlePanel.Text; }
            set { TitlePanel.Text = value; }
        }

        public int TitleHeight
        {
            get { return TitlePanel.Height; }
            set
            {
                TitlePanel.Height = value;
                if (!_expanded) Height = value;
            }
        }

        /// <summary>Collapsed, the panel keeps only its title row.</summary>
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if (value == _expanded) return;
                _expanded = value;
                if (value)
                    Height = _expandedHeight;
                else
                {
                    _expandedHeight = Height;
                    Height = TitleHeight;
                }
                if (ExpandedChanged != null) ExpandedChanged(this, new ExpandedChangeEventArgs());
            }
        }

        public event ExpandChangeEventHandler ExpandedChanged;
    }
}
