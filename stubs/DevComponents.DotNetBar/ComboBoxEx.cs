// Stand-in for DevComponents DotNetBar (served by no registry): a combo box that draws its own items,
// in columns when DropDownColumns names fields of the bound items.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ColumnHeader = DevComponents.AdvTree.ColumnHeader;

namespace DevComponents.AdvTree
{
    public class ColumnWidth
    {
        /// <summary>Share of the drop-down width.</summary>
        public int Relative { get; set; }
    }

    public class ColumnHeader
    {
        public string DataFieldName { get; set; }
        public ColumnWidth Width { get; } = new ColumnWidth();
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class DataColumnEventArgs : EventArgs
    {
        public DataColumnEventArgs(ColumnHeader columnHeader) { ColumnHeader = columnHeader; }
        public ColumnHeader ColumnHeader { get; }
    }

    public delegate void DataColumnEventHandler(object sender, DataColumnEventArgs e);

    public class ComboBoxEx : ComboBox
    {
        List<ColumnHeader> _columns;

        public eDotNetBarStyle Style { get; set; }
        public bool WatermarkEnabled { get; set; }
        /// <summary>Comma-separated fields of the bound items, one drop-down column each.</summary>
        public string DropDownColumns { get; set; }
        public string DropDownColumnsHeaders { get; set; }
        public bool EnablePopupResize { get; set; }
        public bool PopupCloseButtonVisible { get; set; }

        /// <summary>Raised once for each drop-down column, when the control is created.</summary>
        public event DataColumnEventHandler DataColumnCreated;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_columns != null || string.IsNullOrEmpty(DropDownColumns)) return;
            _columns = new List<ColumnHeader>();
            foreach (string field in DropDownColumns.Split(','))
            {
                ColumnHeader column = new ColumnHeader { DataFieldName = field.Trim() };
                column.Width.Relative = 1;
                _columns.Add(column);
                if (DataColumnCreated != null) DataColumnCreated(this, new DataColumnEventArgs(column));
            }
        }

        // Draws the item (the edit part shows DisplayMember, the list shows the columns), then lets DrawItem handlers draw over it.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object item = Items[e.Index];
                Color fore = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                const TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
                if (_columns == null || (e.State & DrawItemState.ComboBoxEdit) != 0)
                    TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font, e.Bounds, fore, flags);
                else
                {
                    int total = 0;
                    foreach (ColumnHeader column in _columns) total += Math.Max(0, column.Width.Relative);
                    int x = e.Bounds.X;
                    foreach (ColumnHeader column in _columns)
                    {
                        int width = total > 0 ? e.Bounds.Width * Math.Max(0, column.Width.Relative) / total : 0;
                        object value = FilterItemOnProperty(item, column.DataFieldName);
                        TextRenderer.DrawText(e.Graphics, Convert.ToString(value), e.Font,
                            new Rectangle(x, e.Bounds.Y, width, e.Bounds.Height), fore, flags);
                        x += width;
                    }
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
