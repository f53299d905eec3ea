// Stand-in for DevComponents DotNetBar (served by no registry): an int-valued up-down box.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>The free-text button of an input.</summary>
    public class InputButtonSettings
    {
        public bool Checked { get; set; }
        public eShortcut Shortcut { get; set; }
    }

    /// <summary>Hosts a NumericUpDown and shows its decimal value as an int between MinValue and MaxValue.</summary>
    public class IntegerInput : Control, ISupportInitialize
    {
        readonly NumericUpDown _upDown = new NumericUpDown();

        public IntegerInput()
        {
            _upDown.Minimum = int.MinValue;
            _upDown.Maximum = int.MaxValue;
            _upDown.Value = 0;
            _upDown.Dock = DockStyle.Fill;
            _upDown.ValueChanged += (s, e) => OnValueChanged(e);
            _upDown.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(_upDown);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool AllowEmptyState { get; set; }
        public bool AutoOffFreeTextEntry { get; set; }
        public bool FreeTextEntryMode { get; set; }
        public bool ShowUpDown { get; set; }

        public event EventHandler ValueChanged;

        /// <summary>Set values outside MinValue..MaxValue are clamped.</summary>
        public int Value
        {
            get { return (int)_upDown.Value; }
            set { _upDown.Value = Math.Max(MinValue, Math.Min(MaxValue, value)); }
        }

        public int MinValue
        {
            get { return (int)_upDown.Minimum; }
            set { _upDown.Minimum = value; }
        }

        public int MaxValue
        {
            get { return (int)_upDown.Maximum; }
            set { _upDown.Maximum = value; }
        }

        public void BeginInit() { _upDown.BeginInit(); }

        public void EndInit() { _upDown.EndInit(); }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _upDown.Focus();
        }
    }
}
