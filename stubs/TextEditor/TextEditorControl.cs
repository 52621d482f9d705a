// Stand-in for the ICSharpCode.TextEditor editor control: a RichTextBox with a
// line-number margin, exposing only the members this project calls.
// Undo and redo keep their own history of the box's text (Mono's RichTextBox keeps none
// of typed text): a stack of earlier texts and one of undone texts.
// Text rendering and syntax highlighting are not rebuilt; the Show* flags and
// the highlighting name are only stored.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ICSharpCode.TextEditor
{
    public class TextEditorControl : UserControl
    {
        readonly RichTextBox box = new RichTextBox
        {
            Dock = DockStyle.Fill,
            WordWrap = false,
            ScrollBars = RichTextBoxScrollBars.Both,
            AcceptsTab = true,
            DetectUrls = false
        };
        readonly LineNumberMargin margin;
        readonly Stack<string> undoTexts = new Stack<string>(), redoTexts = new Stack<string>();
        string lastText = "";
        bool restoring;

        public TextEditorControl()
        {
            margin = new LineNumberMargin(box) { Dock = DockStyle.Left };
            Controls.Add(box);
            Controls.Add(margin); // added last, so docked first (left of the box)
            ActiveControl = box;
            box.TextChanged += (s, e) => { RecordChange(); margin.UpdateWidth(); OnTextChanged(e); };
        }

        public override string Text
        {
            get { return box.Text; }
            set
            {
                Restore(value ?? "");
                undoTexts.Clear();
                redoTexts.Clear();
            }
        }

        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                box.Font = value;
                if (margin != null) margin.Font = value;
            }
        }

        public bool ShowLineNumbers
        {
            get { return margin.Visible; }
            set { margin.Visible = value; }
        }

        public bool ShowSpaces { get; set; }
        public bool ShowTabs { get; set; }
        public bool ShowEOLMarkers { get; set; }
        public bool ShowHRuler { get; set; }
        public bool ShowVRuler { get; set; }

        public string HighlightingName { get; private set; }
        public void SetHighlighting(string name) { HighlightingName = name; }

        public void Undo() { Step(undoTexts, redoTexts); }
        public void Redo() { Step(redoTexts, undoTexts); }

        // A change by the user: the text before it can be undone, and nothing can be redone.
        void RecordChange()
        {
            if (restoring || box.Text == lastText) return;
            undoTexts.Push(lastText);
            redoTexts.Clear();
            lastText = box.Text;
        }

        // Puts back the text on top of from, keeping the text shown on to.
        void Step(Stack<string> from, Stack<string> to)
        {
            if (from.Count == 0) return;
            to.Push(box.Text);
            string text = from.Pop();
            // the caret goes to the end of what differs from the text shown
            int same = 0, after = 0;
            while (same < text.Length && same < lastText.Length && text[same] == lastText[same]) same++;
            while (after < text.Length - same && after < lastText.Length - same
                && text[text.Length - 1 - after] == lastText[lastText.Length - 1 - after]) after++;
            Restore(text);
            box.Select(text.Length - after, 0);
        }

        void Restore(string text)
        {
            restoring = true;
            box.Text = text;
            restoring = false;
            lastText = box.Text;
        }

        public void Cut() { box.Cut(); }
        public void Copy() { box.Copy(); }
        public void Paste()
        {
            if (Clipboard.ContainsText()) box.SelectedText = Clipboard.GetText();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }
    }

    // Paints the numbers of the lines currently visible in the box.
    class LineNumberMargin : Control
    {
        readonly RichTextBox box;

        public LineNumberMargin(RichTextBox box)
        {
            this.box = box;
            SetStyle(ControlStyles.Selectable, false);
            DoubleBuffered = true;
            BackColor = SystemColors.Control;
            ForeColor = SystemColors.GrayText;
            EventHandler repaint = (s, e) => Invalidate();
            box.VScroll += repaint;
            box.TextChanged += repaint;
            box.Resize += repaint;
            box.FontChanged += (s, e) => { UpdateWidth(); Invalidate(); };
            UpdateWidth();
        }

        public void UpdateWidth()
        {
            int lines = box.GetLineFromCharIndex(box.TextLength) + 1;
            int digits = Math.Max(2, lines.ToString().Length);
            int width = TextRenderer.MeasureText(new string('9', digits), box.Font).Width + 6;
            if (width != Width) Width = width;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateWidth();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            int first = box.GetLineFromCharIndex(box.GetCharIndexFromPosition(new Point(1, 1)));
            int last = box.GetLineFromCharIndex(
                box.GetCharIndexFromPosition(new Point(1, box.ClientSize.Height - 1)));
            // offset between the box's client area and this margin
            int dy = PointToClient(box.PointToScreen(Point.Empty)).Y;
            for (int line = first; line <= last; line++)
            {
                int index = box.GetFirstCharIndexFromLine(line);
                if (index < 0) break;
                int y = box.GetPositionFromCharIndex(index).Y + dy;
                var bounds = new Rectangle(0, y, Width - 3, box.Font.Height);
                TextRenderer.DrawText(e.Graphics, (line + 1).ToString(), box.Font, bounds,
                    ForeColor, TextFormatFlags.Right | TextFormatFlags.NoPadding);
            }
        }
    }
}
