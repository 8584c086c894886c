using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Helper.UI.RJControls
{
    /// <summary>
    /// A text box with a rounded or underlined border and a placeholder; Texts is its text, without
    /// the placeholder, and _TextChanged tells of each change.
    /// </summary>
    [DefaultEvent("_TextChanged")]
    public class RjTextBox : UserControl
    {
        private readonly TextBox _textBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
        private bool _isFocused;
        private bool _isPlaceholder;
        private bool _passwordChar;
        private string _placeholderText = "";
        private Color _placeholderColor = Color.DarkGray;

        public event EventHandler _TextChanged;

        public RjTextBox()
        {
            Controls.Add(_textBox);
            Padding = new Padding(10, 7, 10, 7);
            MouseDown += (s, e) => _textBox.Focus();
            _textBox.TextChanged += (s, e) => { if (!_isPlaceholder) _TextChanged?.Invoke(this, e); };
            _textBox.Enter += (s, e) => { _isFocused = true; RemovePlaceholder(); Invalidate(); };
            _textBox.Leave += (s, e) => { _isFocused = false; SetPlaceholder(); Invalidate(); };
        }

        public Color BorderColor { get; set; } = Color.MediumSlateBlue;
        public Color BorderFocusColor { get; set; } = Color.HotPink;
        public int BorderSize { get; set; } = 2;
        public int BorderRadius { get; set; }
        public bool UnderlinedStyle { get; set; }
        public bool Multiline { get => _textBox.Multiline; set => _textBox.Multiline = value; }

        public bool PasswordChar
        {
            get => _passwordChar;
            set { _passwordChar = value; _textBox.UseSystemPasswordChar = value && !_isPlaceholder; }
        }

        public Color PlaceholderColor { get => _placeholderColor; set { _placeholderColor = value; if (_isPlaceholder) _textBox.ForeColor = value; } }

        public string PlaceholderText
        {
            get => _placeholderText;
            set { _placeholderText = value; _textBox.Text = ""; SetPlaceholder(); }
        }

        public string Texts
        {
            get => _isPlaceholder ? "" : _textBox.Text;
            set { RemovePlaceholder(); _textBox.Text = value; SetPlaceholder(); }
        }

        public override Color ForeColor { get => base.ForeColor; set { base.ForeColor = value; if (!_isPlaceholder) _textBox.ForeColor = value; } }
        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; _textBox.BackColor = value; } }
        public override Font Font { get => base.Font; set { base.Font = value; _textBox.Font = value; } }

        private void SetPlaceholder()
        {
            if (_isFocused || _textBox.Text.Length > 0 || _placeholderText.Length == 0) return;
            _isPlaceholder = true;
            _textBox.Text = _placeholderText;
            _textBox.ForeColor = _placeholderColor;
            _textBox.UseSystemPasswordChar = false;
        }

        private void RemovePlaceholder()
        {
            if (!_isPlaceholder) return;
            _isPlaceholder = false;
            _textBox.Text = "";
            _textBox.ForeColor = ForeColor;
            _textBox.UseSystemPasswordChar = _passwordChar;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(_isFocused ? BorderFocusColor : BorderColor, BorderSize))
            {
                if (UnderlinedStyle)
                    e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);
                else if (BorderRadius > 1)
                    using (var path = RjButton.RoundedPath(new Rectangle(0, 0, Width - 1, Height - 1), BorderRadius))
                        e.Graphics.DrawPath(pen, path);
                else
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
