using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace SerialPortViewer
{
    public partial class HexDataConsole : UserControl
    {

        private const int CharWidth = 6;

        /// <summary>
        /// Rectangle width
        /// </summary>
        private int GuiWidth
        {
            get
            {
                return gui.Width - 15;
            }
        }

        /// <summary>
        /// Rectangle height
        /// </summary>
        private int GuiHeight
        {
            get
            {
                return gui.Height - 10;
            }
        }

        private Bitmap bmpBackground;
        private bool updateRequired = true;

        /// <summary>
        /// Mouse down point
        /// </summary>
        public Point StartMouseDown = new Point(0, 0);

        /// <summary>
        /// Mouse up point
        /// </summary>
        public Point StopMouseDown = new Point(0, 0);

        private TextSelection MySelection = new TextSelection();

        /// <summary>
        /// Mouse currently down
        /// </summary>
        public bool MouseIsDown;

        /// <summary>
        /// is currently text selected
        /// </summary>
        public bool TextSelected;

        /// <summary>
        /// data actually displayed
        /// </summary>
        private string[] DataDisplayed = new string[0];

        private string StringTextSelected = "";

        /// <summary>
        /// Raw Data, which have been received
        /// </summary>
        public byte[] Data = new byte[0];

        /// <summary>
        /// This is a pointer to the actual data position inside the data array
        /// </summary>
        private int DataPointer;

        /// <summary>
        /// List of Data Array Indices, representing the first data element for each line
        /// </summary>
        public List<int> LineStarts = new List<int>();

        /// <summary>
        /// List of Data Array Indices, representing the first data element for each line in pure ascii view
        /// </summary>
        public List<int> AsciiLineStarts = new List<int>();

        /// <summary>
        /// Is the backspace option enabled
        /// </summary>
        private bool backspaceEnabled;

        /// <summary>
        /// is the formfeed option enabled
        /// </summary>
        private bool formfeedEnabled;

        /// <summary>
        /// The default line ending is CR LF.
        /// </summary>
        private string _LineCoding = "\r\n";

        private int asciiColumn;
        private int mixedColumn;

        private bool CursorVisible = true;

        /// <summary>
        /// Initialize this scrolling area
        /// </summary>
        public HexDataConsole()
        {
            InitializeComponent();

            // Both line lists always hold at least the start of the first line, index 0. ClearData
            // and gui_Resize restore this.
            LineStarts.Add(0);
            AsciiLineStarts.Add(0);

            DoubleBuffered = true;
            SetStyle(
              ControlStyles.UserPaint |
              ControlStyles.ResizeRedraw |
              ControlStyles.AllPaintingInWmPaint |
              ControlStyles.OptimizedDoubleBuffer,
              true);
            gui.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Force complete recalculation of the data view
        /// </summary>
        public void UpdateData()
        {
            // Keeps the old array, because ClearData replaces Data. Replaying it rebuilds both
            // line lists with the current LineCoding, width and menu settings.
            byte[] _Data = Data;
            ClearData();
            AddDataLock = false;
            AddData(_Data);
        }


        /// <summary>
        /// This allows to clear all data.
        /// </summary>
        public void ClearData()
        {
            Data = new byte[0];
            LineStarts = new List<int>();
            AsciiLineStarts = new List<int>();
            LineStarts.Add(0);
            AsciiLineStarts.Add(0);
            asciiColumn = 0;
            mixedColumn = 0;
            DataPointer = 0;
            MySelection = new TextSelection();
            TextSelected = false;
            MouseIsDown = false;
            UpdateGui();
        }

        /// <summary>
        /// This allows to show or hide line breaks
        /// </summary>
        public bool ShowLineFeed { get; set; }

        /// <summary>
        /// Decides, which line feed character to dial to. Use this property inside InitializeComponent inside designer.cs, if you have adadpted the 
        /// appearance of the console. Otherwise all changes will be gone on every merge or after usage of the designer.
        /// </summary>
        public string LineCoding
        {
            get
            {
                return _LineCoding;
            }
            set
            {
                _LineCoding = value;
                // Every line start depends on the line ending, so all received data is re-split.
                UpdateData();
            }
        }

        /// <summary>
        /// Adds Aligns Data in respect of input Buffer.Length, and ensures 
        /// that with every call of AddData maximum one new line is added.
        /// In case of new character line count>=Height, the navigation scroll menu
        /// is enabled.
        /// </summary>
        /// <param name="Buffer"></param>
        public void AddData(byte[] Buffer)
        {
            AddDataLock = true;
            int index = Data.Length;

            //DataPointer + offset for aligning data from data end to buffer.Length
            int offset = DataPointer + Buffer.Length;

            // Grows Data so that every write at tempidx fits. The resize after the loop trims it
            // back to what was actually written.
            Array.Resize(ref Data, Math.Max(Data.Length, offset));

            // Bytes per mixed-view line. Each byte takes two hex digits. With GuiWidth 639 and a
            // char width of 7, the hex area is 392 pixels, which gives 28 bytes.
            var widthInBytes = this.GetMaxWidthHexArea() / (GetCharWidth() * 2);
            //Init dynamic index of next data array element, which must be stored
            int tempidx = DataPointer;

            // Read byte in data array until length is reached and
            // .. compare with line coding of data array to 
            // .. determine line breaks .
            for (int i = 0; i < Buffer.Length; i++)
            {
                // Clear and add withot this formfeed data
                if (Buffer[i] == 0x0c && formFeed.Checked)
                {
                    // Everything up to and including the form feed is dropped. The display is
                    // cleared and refilled with only the bytes after it.
                    byte[] dataAfterFormFeed = new byte[Buffer.Length - i - 1];
                    Array.Copy(Buffer, i + 1, dataAfterFormFeed, 0, dataAfterFormFeed.Length);
                    ClearData();
                    // The lock is released before the recursive call, because AddData sets it
                    // itself.
                    AddDataLock = false;
                    AddData(dataAfterFormFeed);
                    AddDataLock = false;
                    return;
                }
                else if (Buffer[i] == 0x08 && backSpace.Checked)
                {
                    // Takes a whole run of consecutive backspaces. Each one that is allowed steps
                    // DataPointer and tempidx back, so the next stored byte overwrites the erased
                    // one.
                    for (; i < Buffer.Length; i++)
                    {
                        if (Buffer[i] != 0x08)
                        {
                            break;
                        }
                        else
                        {
                            // The pointer only moves back while a byte lies before it. Otherwise
                            // the backspace is dropped, and only offset shrinks.
                            if (asciiColumn > 1 || DataPointer >= 0x01)
                            {
                                asciiColumn--;
                                // mixedColumn of 0 means the pointer sits at the start of a
                                // mixed-view line, so stepping back removes that line's start.
                                if (mixedColumn == 0 && LineStarts.Count > 0)
                                {
                                    LineStarts.RemoveAt(LineStarts.Count - 1);
                                }
                                mixedColumn--;
                                tempidx--;
                                DataPointer--;
                            }
                            else
                            {
                                Console.WriteLine("<<");
                            }
                            offset--;
                        }
                    }
                    // i now points at the first non-backspace byte. These decrements cancel the
                    // increments at the end of the loop, so that byte is processed next at the
                    // right position.
                    i--;
                    DataPointer--;
                    asciiColumn--;
                    mixedColumn--;
                    tempidx--;
                }
                else
                {
                    Data[tempidx] = Buffer[i];
                    // A byte written below the old end overwrites data instead of extending it, so
                    // the planned length shrinks by one.
                    if (tempidx < index)
                    {
                        offset--;
                    }
                    index = Math.Max(tempidx + 1, index);
                    bool lineTerm = false;
                    // A line ends at this byte only if the last LineCoding.Length bytes equal
                    // LineCoding. The loop below compares backwards from the newest byte. With
                    // "\r\n" and tempidx 5, Data[5] must be '\n' and Data[4] must be '\r'.
                    lineTerm = !(tempidx + 1 < LineCoding.Length);

                    for (int j = tempidx; j >= 0; j--)
                    {
                        if ((LineCoding.Length - (tempidx - j) - 1 < 0) || j >= Data.Length)
                        {
                            break;
                        }
                        if (Data[j] != LineCoding[LineCoding.Length - (tempidx - j) - 1])
                        {
                            lineTerm = false;
                            break;
                        }
                    }
                    if (lineTerm)
                    {
                        if (lineBreakInMixedViewToolStripMenuItem.Checked)
                        {
                            // The new line starts at the byte after the terminator, so the
                            // terminator stays at the end of the previous line.
                            LineStarts.Add(tempidx + 1);
                            mixedColumn = -1;
                        }
                        AsciiLineStarts.Add(tempidx + 1);
                        Console.WriteLine("Adding LineStarts ASCII");
                        // Set to -1 because the increment at the end of the loop brings it to 0
                        // for the next byte.
                        asciiColumn = -1;
                    }

                    // Wraps a mixed-view line once it holds as many bytes as fit in the hex area,
                    // even without a line ending.
                    if (widthInBytes <= mixedColumn + 1)
                    {
                        LineStarts.Add(tempidx + 1);
                        Console.WriteLine("Adding LineStarts");
                        mixedColumn = -1;
                    }
                }
                asciiColumn++;
                mixedColumn++;
                DataPointer++;
                tempidx++;
            }
            // index is one past the highest byte written. offset is the planned end, reduced by
            // backspaces and overwrites.
            Array.Resize(ref Data, Math.Max(index, offset));
            UpdateGui();
            AddDataLock = false;
        }

        /// <summary>
        /// Update scrollbar and redraw.
        /// </summary>
        private void UpdateGui()
        {
            // Called from outside the UI thread, the update is marshalled back onto it.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(UpdateGui));
                return;
            }
            if (enableMixedView.Checked)
            {
                vScrollBar1.Maximum = LineStarts.Count;
            }
            else
            {
                vScrollBar1.Maximum = AsciiLineStarts.Count;
            }
            // Scrolls to the newest lines. With Maximum 100 and 30 visible lines, Value becomes
            // 70.
            vScrollBar1.Value = Math.Max(0, vScrollBar1.Maximum - this.Height / GetCharHeight());
            vScrollBar1.LargeChange = this.Height / GetCharHeight();
            gui.Refresh();
            Application.DoEvents();
            gui.Refresh();
        }

        /// <summary>
        /// Draws the visible lines of the current view, the selection and the cursor.
        /// </summary>
        private void gui_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int charWidth = GetCharWidth();
            int charHeight = GetCharHeight();
            int rows = GuiHeight / charHeight + 1;
            List<int> lines = enableMixedView.Checked ? LineStarts : AsciiLineStarts;
            TextSelection selection = OrderedSelection();
            StringBuilder text = new StringBuilder();

            g.Clear(Color.Black);
            if (DataDisplayed.Length < rows)
            {
                DataDisplayed = new string[rows];
            }

            using (Brush foreBrush = new SolidBrush(ForeColor))
            {
                for (int r = 0; r < rows; r++)
                {
                    int line = vScrollBar1.Value + r;
                    text.Clear();
                    if (line < lines.Count)
                    {
                        int start = lines[line];
                        int stop = Math.Min(line + 1 < lines.Count ? lines[line + 1] : Data.Length, Data.Length);

                        // In the ASCII view the LineCoding bytes that end a line are only shown
                        // with ShowLineFeed.
                        int lineEnd = stop;
                        bool terminated = !enableMixedView.Checked && stop - start >= LineCoding.Length;
                        for (int j = 0; terminated && j < LineCoding.Length; j++)
                        {
                            terminated = Data[stop - LineCoding.Length + j] == LineCoding[j];
                        }
                        if (terminated)
                        {
                            lineEnd = stop - LineCoding.Length;
                        }

                        for (int i = start; i < stop; i++)
                        {
                            int k = i - start;
                            char c = (char)Data[i];
                            if (i >= lineEnd)
                            {
                                if (!ShowLineFeed) break;
                                c = '\u00B6';
                            }
                            else if (Data[i] < 0x20)
                            {
                                // One placeholder per control byte keeps the columns aligned.
                                c = '\u00B7';
                            }
                            text.Append(c);

                            bool selected = TextSelected && IsSelected(selection, r, k);
                            if (enableMixedView.Checked)
                            {
                                // Each hex digit takes its own column, as the mouse handlers assume.
                                DrawCell(g, foreBrush, Data[i].ToString("X2").Substring(0, 1), 2 * k * charWidth, r * charHeight, charWidth, charHeight, selected);
                                DrawCell(g, foreBrush, Data[i].ToString("X2").Substring(1), (2 * k + 1) * charWidth, r * charHeight, charWidth, charHeight, selected);
                                DrawCell(g, foreBrush, c.ToString(), charWidth + GuiWidth * 2 / 3 + k * charWidth, r * charHeight, charWidth, charHeight, selected);
                            }
                            else
                            {
                                DrawCell(g, foreBrush, c.ToString(), k * charWidth, r * charHeight, charWidth, charHeight, selected);
                            }
                        }
                    }
                    DataDisplayed[r] = text.ToString();
                }

                if (CursorVisible)
                {
                    int column = Math.Max(0, Data.Length - lines[lines.Count - 1]);
                    int x = enableMixedView.Checked ? 2 * column * charWidth : column * charWidth;
                    g.FillRectangle(foreBrush, x, (lines.Count - 1 - vScrollBar1.Value) * charHeight, charWidth, charHeight);
                }
            }

            // The selected text of the ASCII view, rows joined by a line break.
            text.Clear();
            if (TextSelected && !enableMixedView.Checked)
            {
                for (int r = Math.Max(0, selection.StartLine); r <= Math.Min(selection.StopLine, rows - 1); r++)
                {
                    int from = r == selection.StartLine ? Math.Max(0, Math.Min(selection.StartChar, DataDisplayed[r].Length)) : 0;
                    int to = r == selection.StopLine ? Math.Min(selection.StopChar, DataDisplayed[r].Length) : DataDisplayed[r].Length;
                    if (r > Math.Max(0, selection.StartLine))
                    {
                        text.Append(Environment.NewLine);
                    }
                    text.Append(DataDisplayed[r].Substring(from, Math.Max(0, to - from)));
                }
            }
            StringTextSelected = text.ToString();
        }

        /// <summary>
        /// The selection with its start before its stop, in byte columns in mixed view.
        /// </summary>
        private TextSelection OrderedSelection()
        {
            int divisor = enableMixedView.Checked ? 2 : 1;
            TextSelection ordered = new TextSelection() { StartLine = MySelection.StartLine, StartChar = MySelection.StartChar / divisor, StopLine = MySelection.StopLine, StopChar = MySelection.StopChar / divisor };
            if (ordered.StopLine < ordered.StartLine || (ordered.StopLine == ordered.StartLine && ordered.StopChar < ordered.StartChar))
            {
                ordered = new TextSelection() { StartLine = ordered.StopLine, StartChar = ordered.StopChar, StopLine = ordered.StartLine, StopChar = ordered.StartChar };
            }
            return ordered;
        }

        private static bool IsSelected(TextSelection selection, int row, int column)
        {
            bool afterStart = row > selection.StartLine || (row == selection.StartLine && column >= selection.StartChar);
            bool beforeStop = row < selection.StopLine || (row == selection.StopLine && column < selection.StopChar);
            return afterStart && beforeStop;
        }

        private void DrawCell(Graphics g, Brush foreBrush, string cell, int x, int y, int width, int height, bool selected)
        {
            if (selected)
            {
                g.FillRectangle(SystemBrushes.Highlight, x, y, width, height);
            }
            g.DrawString(cell, this.Font, foreBrush, x, y);
        }

        /// <summary>
        /// Helper Function: get maximum chars for hexform command parameter per line.
        /// </summary>
        /// <returns></returns>
        public int GetMaxWidthHexArea()
        {
            // Rounds the hex area down to whole bytes. It takes two thirds of GuiWidth, less three
            // chars of spacing, and returns the result in pixels.
            int MAX = ((this.GuiWidth * 2 / 3) - (3 * GetCharWidth())) / (GetCharWidth() * 2);
            return MAX * GetCharWidth() * 2;
        }

        /// <summary>
        /// Scroll data, when mouse selection is active and scrollbar is pulled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            if (TextSelected)
            {
                // Selection lines are stored relative to the view. Shifting them by the scroll
                // delta keeps the selection on the same data.
                MySelection.StartLine += (e.OldValue - e.NewValue);
                MySelection.StopLine += (e.OldValue - e.NewValue);
            }
            gui.Refresh();
        }

        /// <summary>
        /// Returns the measured text height including extra space.
        /// Includes some gui overhead.
        /// </summary>
        private int GetCharHeight()
        {
            using (Graphics g = this.CreateGraphics())
            {
                return (int)g.MeasureString("0", this.Font).Height;
            }
        }

        /// <summary>
        /// Returns char width in pixel.
        /// </summary>
        private int GetCharWidth()
        {
            using (Graphics g = this.CreateGraphics())
            {
                return (int)g.MeasureString("0", this.Font).Width - 1;
            }
        }

        /// <summary>
        /// Store selection start coordinates
        /// </summary>
        private void gui_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.StartMouseDown = new Point(e.X, e.Y);

                if (enableMixedView.Checked)
                {
                    if (e.X < GetCharWidth() + GuiWidth * 2 / 3)
                    {
                        // In the hex area each byte takes two chars. Rounding down to an even
                        // column makes StartChar / 2 the byte column. With char width 7 and X 45,
                        // that is column 6, byte 3.
                        MySelection.StartChar = (e.X / GetCharWidth() / 2);
                        MySelection.StartChar = MySelection.StartChar * 2;
                        Console.WriteLine("Y");

                    }
                    else
                    {
                        // In the character area each byte takes one char. It is doubled so that
                        // StartChar / 2 gives the byte column here too.
                        MySelection.StartChar = 2 * (e.X - (GetCharWidth() + GuiWidth * 2 / 3)) / GetCharWidth();
                    }
                    MySelection.StartLine = e.Y / GetCharHeight();
                }
                else
                {
                    MySelection.StartChar = e.X / GetCharWidth();
                    MySelection.StartLine = e.Y / GetCharHeight();
                }
                MouseIsDown = true;
            }
        }

        /// <summary>
        /// have a nice graphic effect while mouse moves
        /// </summary>
        private void gui_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseIsDown)
            {
                this.StopMouseDown = new Point(e.X, e.Y);

                if (enableMixedView.Checked)
                {
                    if (e.X < GetCharWidth() + GuiWidth * 2 / 3)
                    {
                        MySelection.StopChar = (e.X / GetCharWidth() / 2);
                        MySelection.StopChar = MySelection.StopChar * 2;
                    }
                    else
                    {
                        MySelection.StopChar = 2 * (e.X - (GetCharWidth() + GuiWidth * 2 / 3)) / GetCharWidth();
                    }
                    MySelection.StopLine = e.Y / GetCharHeight();
                    // When the pointer is below the last line, the selection is clamped to the end
                    // of the data. StopChar becomes twice the byte count of the last line.
                    if (LineStarts.Count - 1 < (MySelection.StopLine + vScrollBar1.Value))
                    {
                        MySelection.StopLine = LineStarts.Count - 1 - vScrollBar1.Value;
                        MySelection.StopChar = (Data.Length - LineStarts[LineStarts.Count - 1]) * 2;
                    }
                }
                else
                {
                    MySelection.StopChar = e.X / GetCharWidth();
                    MySelection.StopLine = e.Y / GetCharHeight();
                }
                TextSelected = true;
                gui.Refresh();
            }
        }

        /// <summary>
        /// Store selection end coordinates
        /// </summary>
        private void gui_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                this.StopMouseDown = new Point(e.X, e.Y);
                if (enableMixedView.Checked)
                {
                    if (e.X < GetCharWidth() + GuiWidth * 2 / 3)
                    {
                        MySelection.StopChar = (e.X / GetCharWidth() / 2);
                        MySelection.StopChar = MySelection.StopChar * 2;
                    }
                    else
                    {
                        MySelection.StopChar = 2 * (e.X - (GetCharWidth() + GuiWidth * 2 / 3)) / GetCharWidth();
                    }
                    MySelection.StopLine = e.Y / GetCharHeight();
                    // Here we have to correct a mouse shift on the last copied element (eventually), which is caused by
                    // it's incomplete width.
                    if (LineStarts.Count - 1 < (MySelection.StopLine + vScrollBar1.Value))
                    {
                        MySelection.StopLine = LineStarts.Count - 1 - vScrollBar1.Value;
                        MySelection.StopChar = (Data.Length - LineStarts[LineStarts.Count - 1]) * 2;
                    }
                    Console.WriteLine(MySelection);
                }
                else
                {
                    MySelection.StopChar = e.X / GetCharWidth();
                    MySelection.StopLine = e.Y / GetCharHeight();
                }
                MouseIsDown = false;
                // A click without dragging selects nothing.
                if (StartMouseDown.Equals(StopMouseDown))
                {
                    TextSelected = false;
                }
                gui.Refresh();
            }
        }

        /// <summary>
        /// Return selected text.
        /// Problem is, that the data + lines are dynamical every data refresh.
        /// Therefore GetSelection should be processed during DataView process and not asyn.
        /// </summary>
        public byte[] GetSelection()
        {
            if (!TextSelected)
            {
                return new byte[0];
            }
            // Selection lines are relative to the visible top, so the scroll value is added.
            // The ordered selection puts the earlier point first, in byte columns.
            TextSelection selection = OrderedSelection();
            int start = SelectionIndex(selection.StartLine + vScrollBar1.Value, selection.StartChar);
            int stop = SelectionIndex(selection.StopLine + vScrollBar1.Value, selection.StopChar);
            byte[] buffer = new byte[stop - start];
            Array.Copy(Data,
                start,
                buffer,
                0,
                stop - start
                );
            return buffer;
        }

        /// <summary>
        /// Data index of a selection point in mixed view. As in the highlight, a point above the
        /// first line gives the start of the data, one below the last line its end, and a column
        /// left or right of a line's bytes that line's start or end.
        /// </summary>
        private int SelectionIndex(int line, int column)
        {
            if (line < 0)
            {
                return 0;
            }
            if (line >= LineStarts.Count)
            {
                return Data.Length;
            }
            int lineEnd = line + 1 < LineStarts.Count ? LineStarts[line + 1] : Data.Length;
            return Math.Min(LineStarts[line] + Math.Max(0, column), lineEnd);
        }

        /// <summary>
        /// Select a mouse selected text as hex and copies it to 
        /// .. clipboard.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (enableMixedView.Checked)
            {
                byte[] buffer = GetSelection();
                if (buffer.Length > 0)
                {
                    string result = "";
                    foreach (byte b in buffer)
                    {
                        // Each byte becomes "0xHH " with a trailing space. For example, 0x41 and
                        // 0x0A give "0x41 0x0A ".
                        result += $"0x{b:X2} ";
                    }
                    Clipboard.SetText(result);
                }
            }
            else
            {
                ASCIIEncoding enc = new ASCIIEncoding();
                // ASCIIEncoding replaces chars above 0x7F with '?', so those are copied as 0x3F.
                var bytes = enc.GetBytes(this.StringTextSelected);
                if (bytes.Length > 0)
                {
                    string result = "";
                    foreach (byte b in bytes)
                    {
                        result += $"0x{b:X2} ";
                    }
                    Clipboard.SetText(result);
                }
            }
        }

        /// <summary>
        /// This activate and deactivate mixed view (true means mixed view is on)
        /// </summary>
        public void enableMixedView_Click(object sender, EventArgs e)
        {
            // The menu item does not check on click, so it is toggled here. The selection is
            // dropped because its columns mean different things in each view.
            enableMixedView.Checked = !enableMixedView.Checked;
            TextSelected = false;
            if (enableMixedView.Checked)
            {
                // Each view has its own line list, so the scroll range switches with the view.
                vScrollBar1.Maximum = LineStarts.Count;
            }
            else
            {
                vScrollBar1.Maximum = AsciiLineStarts.Count;
            }
            gui.Refresh();
        }

        /// <summary>
        /// Incremental update of gui data, when rescaling was done
        /// </summary>
        private void gui_Resize(object sender, EventArgs e)
        {
            // Mixed-view line wrapping depends on the width, so all data is re-added after a
            // resize. An empty console is left as is.
            if (Data.Length > 0)
            {
                byte[] bak = Data;
                this.Data = new byte[0];
                this.LineStarts = new List<int>();
                this.AsciiLineStarts = new List<int>();
                this.LineStarts.Add(0);
                this.AsciiLineStarts.Add(0);

                asciiColumn = 0;
                mixedColumn = 0;
                DataPointer = 0;
                AddDataLock = false;
                this.AddData(bak);
                gui.Refresh();
                vScrollBar1.LargeChange = this.Height / GetCharHeight();
                if (DataDisplayed.Length != GuiHeight / GetCharHeight())
                {
                    // One entry per visible line, plus one for a partly visible line.
                    DataDisplayed = new string[GuiHeight / GetCharHeight() + 1];
                }
            }
        }

        public void CopyAsciiToClipboard(object sender, EventArgs e)
        {
            copyASCIIToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// This transfers the mouse marked ascii characters to clipboard
        /// </summary>
        private void copyASCIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (enableMixedView.Checked)
            {
                byte[] buffer = GetSelection();
                if (buffer.Length > 0)
                {
                    ASCIIEncoding enc = new ASCIIEncoding();
                    // Bytes above 0x7F are decoded as '?'.
                    Clipboard.SetText(enc.GetString(buffer));
                }
            }
            else if (StringTextSelected.Length > 0)
            {
                Clipboard.SetText(StringTextSelected);
            }
        }

        /// <summary>
        /// Enables or diables line break in mixed view when checkbox checkedchanged event occurs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void lineBreakInMixedViewToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateData();
        }

        private void HexDataConsole_Load(object sender, EventArgs e)
        {

        }

        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            gui.Refresh();
        }

        private bool AddDataLock = false;

        /// <summary>
        /// Create a blinking cursors effect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerCursorBlink_Tick(object sender, EventArgs e)
        {
            CursorVisible = !CursorVisible;
            // Every 500 ms the menu check states are copied into the option fields, and the cursor
            // blinks.
            this.formfeedEnabled = formFeed.Checked;
            this.backspaceEnabled = backSpace.Checked;
            gui.Refresh();
        }

        private void formFeed_CheckedChanged(object sender, EventArgs e)
        {
            this.formfeedEnabled = formFeed.Checked;
        }

        private void backSpace_Click(object sender, EventArgs e)
        {
            this.backspaceEnabled = backSpace.Checked;
        }
    }
}
