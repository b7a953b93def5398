/*
 * Tests HexDataConsole on a fresh 700 by 480 form for each test, because xUnit builds the class
 * once per test and Dispose closes the form. Private members are reached by reflection through Ui.
 * Pixel positions are given in character units taken from the console. Drag sends mouse down, move
 * and up to the gui picture box on its first text row. Copy clicks a context-menu item and returns
 * the clipboard text.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SerialPortViewer;
using Xunit;

namespace SerialPortViewerAndTerminal.Tests
{
    public class HexDataConsoleTests : IDisposable
    {
        private Form form = new Form() { ClientSize = new System.Drawing.Size(700, 480) };
        private HexDataConsole console = new HexDataConsole() { Dock = DockStyle.Fill };
        private PictureBox gui;
        private int charWidth;
        private int charHeight;

        public HexDataConsoleTests()
        {
            form.Controls.Add(console);
            form.Show();
            gui = Ui.Find<PictureBox>(console, "gui");
            // These private measurements let the tests turn column numbers into pixel positions.
            charWidth = (int)Ui.Call(console, typeof(HexDataConsole), "GetCharWidth");
            charHeight = (int)Ui.Call(console, typeof(HexDataConsole), "GetCharHeight");
        }

        public void Dispose()
        {
            form.Close();
        }

        private string[] Rows()
        {
            // Repaints first, so DataDisplayed is read after a paint that used the current data
            // and settings.
            gui.Refresh();
            return Ui.Field<string[]>(console, "DataDisplayed");
        }

        private Bitmap Paint()
        {
            Bitmap bitmap = new Bitmap(gui.Width, gui.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // Calls the paint handler directly with a bitmap's Graphics, so the drawn pixels
                // can be compared.
                Ui.Call(console, typeof(HexDataConsole), "gui_Paint", gui, new PaintEventArgs(g, gui.ClientRectangle));
            }
            return bitmap;
        }

        private void Mouse(string method, int x, int y)
        {
            // OnMouseDown, OnMouseMove and OnMouseUp are protected on Control, so they are called
            // with NonPublic and Instance binding flags.
            typeof(Control).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(gui, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        private void Drag(int fromX, int toX)
        {
            Mouse("OnMouseDown", fromX, 1);
            Mouse("OnMouseMove", toX, 1);
            Mouse("OnMouseUp", toX, 1);
        }

        private string Copy(string menuText)
        {
            // Clearing first makes a menu click that copies nothing return an empty string instead
            // of older clipboard text.
            Clipboard.Clear();
            foreach (ToolStripItem item in console.contextMenu.Items)
            {
                if (item.Text == menuText)
                {
                    item.PerformClick();
                }
            }
            return Clipboard.GetText();
        }

        [Fact]
        public void AsciiViewShowsLinesAndCopiesTheSelection()
        {
            console.AddData(Encoding.ASCII.GetBytes("hello\r\nworld"));
            Assert.Equal("hello", Rows()[0]);
            Assert.Equal("world", Rows()[1]);
            // With nothing selected the clipboard is left alone.
            Assert.Equal("", Copy("Copy (ASCII)"));

            // The pixels fall in columns 1 and 4 of "hello", and the selection takes columns 1 to
            // 3: e, l, l.
            Drag(charWidth + 1, 4 * charWidth + 1);
            Assert.Equal("ell", Copy("Copy (ASCII)"));
            // A drag from right to left selects the same.
            Drag(4 * charWidth + 1, charWidth + 1);
            Assert.Equal("ell", Copy("Copy (ASCII)"));
            // A drag out past the left edge stops at the line's start.
            Drag(4 * charWidth + 1, -3 * charWidth);
            Assert.Equal("hell", Copy("Copy (ASCII)"));
        }

        [Fact]
        public void AsciiViewShowsControlBytesAndLineEndingsAsPlaceholders()
        {
            console.AddData(Encoding.ASCII.GetBytes("a\tb\r\n"));
            // The tab is drawn as a middle dot, and CR LF is hidden until ShowLineFeed makes each
            // one a pilcrow.
            Assert.Equal("a\u00B7b", Rows()[0]);
            console.ShowLineFeed = true;
            Assert.Equal("a\u00B7b\u00B6\u00B6", Rows()[0]);
        }

        [Fact]
        public void MixedViewCopiesTheSelectedBytesAsHex()
        {
            console.AddData(Encoding.ASCII.GetBytes("hello\r\nworld"));
            console.enableMixedView_Click(null, EventArgs.Empty);
            // Mixed view keeps all 12 bytes on one row, with CR and LF drawn as dots.
            Assert.Equal("hello\u00B7\u00B7world", Rows()[0]);

            // Mixed view uses two columns per byte. Column 2 is byte 1 and column 8 is byte 4, so
            // bytes 1 to 3 are copied, each written as hex with a trailing space.
            Drag(2 * charWidth + 1, 8 * charWidth + 1);
            Assert.Equal("0x65 0x6C 0x6C ", Copy("Copy (Hex)"));
            // A drag from right to left selects the same.
            Drag(8 * charWidth + 1, 2 * charWidth + 1);
            Assert.Equal("0x65 0x6C 0x6C ", Copy("Copy (Hex)"));
            Assert.Equal("ell", Copy("Copy (ASCII)"));
            // A drag past the end of the data, or out past the left edge, stops at its end or start.
            Drag(2 * charWidth + 1, 40 * charWidth + 1);
            Assert.Equal("ello\r\nworld", Copy("Copy (ASCII)"));
            // From byte 4 back to the clamped start, the selection takes bytes 0 to 3, "hell".
            Drag(8 * charWidth + 1, -3 * charWidth);
            Assert.Equal("0x68 0x65 0x6C 0x6C ", Copy("Copy (Hex)"));
            // The character column selects from its first character on.
            int chars = charWidth + (gui.Width - 15) * 2 / 3;
            Drag(chars + 1, chars + 3 * charWidth + 1);
            Assert.Equal("hel", Copy("Copy (ASCII)"));
        }

        [Fact]
        public void MixedViewDrawsEachHexDigitInItsOwnColumn()
        {
            // Two zero bytes in mixed view must draw four hex digits pixel for pixel like the
            // ASCII text "0000", which shows each digit sits in its own character column.
            console.AddData(Encoding.ASCII.GetBytes("0000"));
            Bitmap ascii = Paint();
            console.ClearData();
            console.enableMixedView_Click(null, EventArgs.Empty);
            console.AddData(new byte[2]);
            Bitmap mixed = Paint();

            for (int x = 0; x < 4 * charWidth; x++)
            {
                for (int y = 0; y < charHeight; y++)
                {
                    Assert.Equal(ascii.GetPixel(x, y), mixed.GetPixel(x, y));
                }
            }
        }

        [Fact]
        public void ScrollingShowsOlderLines()
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < 60; i++)
            {
                // Writes 60 rows, line00 to line59. The test expects this to be more than the view
                // shows, so the top row after adding is a later line.
                text.Append("line" + i.ToString("00") + "\r\n");
            }
            console.AddData(Encoding.ASCII.GetBytes(text.ToString()));
            Assert.NotEqual("line00", Rows()[0]);

            // Scrolling back to 0 brings the oldest line to the top.
            console.vScrollBar1.Value = 0;
            Assert.Equal("line00", Rows()[0]);
        }

        [Fact]
        public void ResizeRewrapsTheMixedView()
        {
            console.enableMixedView_Click(null, EventArgs.Empty);
            console.AddData(new byte[300]);
            int wideLines = console.LineStarts.Count;

            // Narrowing the form from 700 to 400 pixels fits fewer bytes on each row. After the
            // pump lets the resize run, LineStarts must grow while Data keeps all 300 bytes.
            form.ClientSize = new System.Drawing.Size(400, 480);
            Ui.Pump(200);
            Assert.True(console.LineStarts.Count > wideLines);
            Assert.Equal(300, console.Data.Length);
        }
    }
}
