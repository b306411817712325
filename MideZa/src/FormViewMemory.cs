/*
 * Shows one device memory table as a scrolling list, one row per address, and opens write dialogs
 * when a value cell is clicked. Load works out the character cell size and registers
 * CallbackViewMemory with ThreadComm, which reads the rows on screen into the shared memory array.
 * A timer repaints the form from that array, and OnClose unregisters the callback and stops the
 * timer. Paint and MouseMove use the same column layout, so the hover cell MouseMove records lines
 * up with the highlight PaintWORD or PaintDWORD draws and with the dialog MouseDown opens.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using NetTools;

namespace MideZa
{
    public partial class FormViewMemory : Form
    {
        #region Private Member Variable

        /// <summary>
        /// One label shown beside a row. It applies only when the current table number, view type
        /// and address all match.
        /// </summary>
        class InfoStringItem
        {
            public int table_no;
            public EnumMemoryType memory_type;
            public int pos;
            public string info;
        }
        /// <summary>
        /// Searched in insertion order by GetInfoString, so the first matching entry wins.
        /// </summary>
        List<InfoStringItem> arrayInfo = new List<InfoStringItem>();

        private int nTableNo = 0;
        private EnumMemoryType eMemoryType = EnumMemoryType.WORD;
        /// <summary>
        /// Holds both views: WORD reads widen ushort values into these uint slots, so one buffer
        /// serves WORD and DWORD tables.
        /// </summary>
        private uint[] memory = new uint[65535 + 1];
        private int nMaxBuf = 65535 + 1;
        /// <summary>
        /// Character cell size in pixels, set in Load. All column offsets in painting and hit
        /// testing are multiples of these.
        /// </summary>
        private int cxChar;
        private int cyChar;
        /// <summary>
        /// Address where the next CallbackViewMemory read starts. It advances by each read's count
        /// and is pulled back into the visible window.
        /// </summary>
        private int nCommReadPos = 0;
        /// <summary>
        /// Address of the row under the mouse, or -1 when the pointer is over no row.
        /// </summary>
        private int nMovePosY = 0;
        /// <summary>
        /// Cell under the mouse: 0 to 15 are bit cells from left to right (bit 15 down to bit 0),
        /// 16 is the decimal value, 17 the hex value, and -1 is none.
        /// </summary>
        private int nMovePosX = -1;
        #endregion
        #region Constructor
        public FormViewMemory()
        {
            InitializeComponent();

            // Label table: table number, view type, address, text. GetInfoString filters on the
            // current view type, so DWORD labels appear only in the DWORD view, even where a WORD
            // label shares the address.
            AddInfo(0, EnumMemoryType.WORD, 0, "DI 0~15");
            AddInfo(0, EnumMemoryType.WORD, 1, "DO 0~15");

            AddInfo(1, EnumMemoryType.WORD, 0, "DI 0~15");
            for (int i = 0; i < 16; i++)
            {
                string text = string.Format("DI{0} Counter", i);
                AddInfo(1, EnumMemoryType.DWORD, i, text);
            }
            for (int i = 0; i < 16; i++)
            {
                string text = string.Format("DI{0} Counter Target", i);
                AddInfo(1, EnumMemoryType.DWORD, 16 + i, text);
            }

            AddInfo(2, EnumMemoryType.WORD, 0, "DO 0~15");
            for (int i = 0; i < 16; i++)
            {
                string text = string.Format("DO{0} Counter", i);
                AddInfo(2, EnumMemoryType.DWORD, i, text);
            }
            for (int i = 0; i < 16; i++)
            {
                string text = string.Format("DO{0} Counter Target", i);
                AddInfo(2, EnumMemoryType.DWORD, 16 + i, text);
            }

            // Analog labels are added only for this one model; other models show no text for these
            // addresses.
            if (ThreadComm.eModel == EnumModel.DIO32R_REV0)
            {
                for (int i = 0; i < 8; i++)
                {
                    string text = string.Format("AI-{0}", i);
                    AddInfo(0, EnumMemoryType.WORD, 2 + i, text);
                }
                for (int i = 0; i < 2; i++)
                {
                    string text = string.Format("AO-{0}", i);
                    AddInfo(0, EnumMemoryType.WORD, 10 + i, text);
                }
                for (int i = 0; i < 8; i++)
                {
                    string text = string.Format("AI-{0}", i);
                    AddInfo(3, EnumMemoryType.WORD, i, text);
                }
                for (int i = 0; i < 2; i++)
                {
                    string text = string.Format("AO-{0}", i);
                    AddInfo(4, EnumMemoryType.WORD, i, text);
                }
            }

            AddInfo(255, EnumMemoryType.WORD, 0, "CPU Temp*100");
            AddInfo(255, EnumMemoryType.WORD, 1, "Loop Scantime"); 
            AddInfo(255, EnumMemoryType.WORD, 2, "Uptime WORD0");
            AddInfo(255, EnumMemoryType.WORD, 3, "Uptime WORD1");
            AddInfo(255, EnumMemoryType.WORD, 4, "Uptime WORD2");
            AddInfo(255, EnumMemoryType.WORD, 5, "Uptime WORD3");
            AddInfo(255, EnumMemoryType.WORD, 6, "TCP/IP Connection Count");
        }
        #endregion
        #region Event Procedure

        private void FormViewMemory_Load(object sender, EventArgs e)
        {
            // Say Font.Height is 15: cxChar becomes 8 and cyChar 16. The extra pixel keeps
            // adjacent cells and highlight boxes from touching.
            cxChar = this.Font.Height / 2 + 1;
            cyChar = this.Font.Height + 1;
            vScrollBar1.Maximum = nMaxBuf;
            // Double buffering with user painting keeps the timer-driven full repaints from
            // flickering.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            // Registered only after cyChar is set, because CallbackViewMemory divides by cyChar.
            ThreadComm.procViewMemory = new ThreadComm.CallBackComm(CallbackViewMemory);
            timer1.Enabled = true;
        }
        public void OnClose()
        {
            // Clearing the callback stops ThreadComm from calling into this form once it is
            // closing.
            ThreadComm.procViewMemory = null;
            timer1.Enabled = false;
        }

        #endregion
        #region Private Function

        private void ClearMemory()
        {
            for (int i = 0; i < memory.Length; i++)
            {
                memory[i] = 0;
            }
        }
        private void PaintWORD(Graphics g)
        {
            int x;
            int y;
            int pos;
            int margin = 2;

            // Rows start at the scroll bar value and continue until the client area is full or the
            // buffer ends.
            pos = vScrollBar1.Value;
            for (y = 0; y < this.ClientRectangle.Height && pos < nMaxBuf; pos++, y += cyChar)
            {
                x = 0;
                g.DrawString(string.Format("{0:000}", pos), this.Font, Brushes.White, x, y + margin);
                // WORD layout in character cells: address 6, decimal 6 (5-cell highlight), hex 5
                // (4-cell highlight), 16 bit cells plus a gap, then the label.
                // FormViewMemory_MouseMove repeats these offsets, so a change here must be made
                // there too.
                x += cxChar * 6;
                g.DrawString(memory[pos].ToString(), this.Font, Brushes.Yellow, x, y + margin);
                if (nMovePosX == 16 && nMovePosY == pos)
                    g.DrawRectangle(Pens.White, x - 1, y, 5 * cxChar, cyChar);
                x += cxChar * 6;
                g.DrawString(string.Format("{0:X04}", memory[pos]), this.Font, Brushes.Cyan, x, y + margin);
                if (nMovePosX == 17 && nMovePosY == pos)
                    g.DrawRectangle(Pens.White, x - 1, y, 4 * cxChar, cyChar);
                x += cxChar * 5;
                // Column j shows bit 15-j, so the most significant bit is leftmost. A set bit is
                // drawn red, a clear bit gray.
                for (int j = 0; j < 16; j++)
                {
                    string strBit = string.Format("{0:X}", 15 - j);
                    if ((memory[pos] & Tools.WORD_MASK[15 - j]) != 0)
                    {
                        g.DrawString(strBit, this.Font, Brushes.Red, x + cxChar * j, y + margin);
                    }
                    else
                    {
                        g.DrawString(strBit, this.Font, Brushes.Gray, x + cxChar * j, y + margin);
                    }
                    // The hover index is the column j, not the bit number; MouseDown converts it
                    // with 15-j.
                    if (nMovePosX == j && nMovePosY == pos)
                        g.DrawRectangle(Pens.White, x + cxChar * j, y, cxChar+1, cyChar);
                }
                x += cxChar * 17;
                {
                    g.DrawString(GetInfoString(nTableNo, pos), this.Font, Brushes.DarkGray, x, y + margin);
                }
            }
        }
        private void PaintDWORD(Graphics g)
        {
            int x;
            int y;
            int pos;
            int margin = 2;

            pos = vScrollBar1.Value;
            for (y = 0; y < this.ClientRectangle.Height && pos < nMaxBuf; pos++, y += cyChar)
            {
                x = 0;
                g.DrawString(string.Format("{0:000}", pos), this.Font, Brushes.White, x, y + margin);
                x += cxChar * 6;
                // DWORD layout: address 6 cells, decimal 11 (10-cell highlight, room for the
                // largest uint), hex 9 (8-cell highlight), then the label. No bit cells are drawn
                // in this view.
                g.DrawString(memory[pos].ToString(), this.Font, Brushes.Yellow, x, y + margin);
                if (nMovePosX == 16 && nMovePosY == pos)
                    g.DrawRectangle(Pens.White, x - 1, y, 10 * cxChar, cyChar);
                x += cxChar * 11;
                g.DrawString(string.Format("{0:X08}", memory[pos]), this.Font, Brushes.Cyan, x, y + margin);
                if (nMovePosX == 17 && nMovePosY == pos)
                    g.DrawRectangle(Pens.White, x - 1, y, 8 * cxChar, cyChar);
                x += cxChar * 9;
                {
                    g.DrawString(GetInfoString(nTableNo, pos), this.Font, Brushes.DarkGray, x, y + margin);
                }
            }
        }
        private void AddInfo(int table_no, EnumMemoryType memory_type, int pos, string info)
        {
            InfoStringItem item = new InfoStringItem();
            item.table_no = table_no;
            item.memory_type = memory_type;
            item.pos = pos;
            item.info = info;
            arrayInfo.Add(item);
        }
        private string GetInfoString(int table_no, int pos)
        {
            // Linear scan over every label on each painted row. Returns an empty string when no
            // label matches, so unlabeled rows draw nothing visible.
            for (int i = 0; i < arrayInfo.Count; i++)
            {
                if (arrayInfo[i].table_no != table_no) continue;
                if (arrayInfo[i].memory_type != eMemoryType) continue;
                if (arrayInfo[i].pos != pos) continue;
                return arrayInfo[i].info;
            }
            return "";
        }
        #endregion
        #region Event Procedure

        private void FormViewMemory_Paint(object sender, PaintEventArgs e)
        {
            if (eMemoryType == EnumMemoryType.DWORD)
            {
                PaintDWORD(e.Graphics);
            }
            else
            {
                PaintWORD(e.Graphics);
            }
        }
        /// <summary>
        /// Fills with a fixed dark background colour in place of the default form background, on
        /// which the white, yellow and cyan text is drawn.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(0, 80, 80)))
                g.FillRectangle(brush, this.ClientRectangle);
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping and restarting the timer restarts its interval, and Invalidate only queues
            // a repaint. With no Interval set in the designer, the Windows Forms default of 100 ms
            // applies.
            timer1.Enabled = false;
            this.Invalidate();
            timer1.Enabled = true;
        }
        private void CallbackViewMemory()
        {
            Ats.Comm.EnumProtocolReturnCode ret;
            EnumMemoryType eReadType = eMemoryType; // ui char 들을 읽는 도중에는 바꾸지 않음.
            // Rounds up so a partly visible bottom row is also read. Example: height 414 and
            // cyChar 16 give (414+15)/16 = 26 rows, so nReadCnt becomes 26; the count is never
            // more than 50.
            int nVisibleRows = (this.ClientRectangle.Height + cyChar - 1) / cyChar;
            int nReadCnt = 50;
            if (nReadCnt > nVisibleRows) nReadCnt = nVisibleRows;
            if (eReadType == EnumMemoryType.DWORD)
            {
                // The DWORD view passes "RD" and accepts only a uint[] result; the WORD view below
                // passes "RW" and accepts only ushort[]. Any other result type, a non-NONE return
                // code or null data leaves the buffer unchanged.
                ret = FormMain.myProtocol.ReadBlock(Config.nStation, nTableNo, nCommReadPos, nReadCnt, "RD");
                if (ret == Ats.Comm.EnumProtocolReturnCode.NONE && FormMain.myProtocol.ReturnData != null)
                {
                    if (FormMain.myProtocol.ReturnData.GetType() == typeof(uint[]))
                    {
                        uint[] return_data = (uint[])FormMain.myProtocol.ReturnData;
                        for (int i = 0; i < nReadCnt; i++)
                        {
                            // Rows past the end of the buffer are skipped rather than indexed.
                            if (nCommReadPos + i >= memory.Length)
                                continue;
                            if (memory[nCommReadPos + i] != return_data[i])
                            {
                                memory[nCommReadPos + i] = return_data[i];
                            }
                        }
                    }
                }
            }
            else
            {
                ret = FormMain.myProtocol.ReadBlock(Config.nStation, nTableNo, nCommReadPos, nReadCnt, "RW");
                if (ret == Ats.Comm.EnumProtocolReturnCode.NONE && FormMain.myProtocol.ReturnData != null)
                {
                    if (FormMain.myProtocol.ReturnData.GetType() == typeof(ushort[]))
                    {
                        ushort[] return_data = (ushort[])FormMain.myProtocol.ReturnData;
                        for (int i = 0; i < nReadCnt; i++)
                        {
                            if (nCommReadPos + i >= memory.Length)
                                continue;
                            if (memory[nCommReadPos + i] != return_data[i])
                            {
                                memory[nCommReadPos + i] = return_data[i];
                            }
                        }
                    }
                }
            }

            // With 26 visible rows and scroll value 100, a read of 100..125 moves the position to
            // 126, which is outside the window, so the next call starts at 100 again. When more
            // than 50 rows are visible, successive calls step through the window 50 rows at a
            // time.
            nCommReadPos += nReadCnt;
            if (nCommReadPos < vScrollBar1.Value || nCommReadPos >= vScrollBar1.Value + nVisibleRows) nCommReadPos = vScrollBar1.Value;
            // Wraps at 65535, one below the buffer length of 65536, so slot 65535 is never the
            // start of a read. The line above restarts polling at the top of the visible window
            // once a pass has covered it or the view has scrolled away, so only rows on screen
            // are refreshed.
            nCommReadPos %= 65535;
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Repaint right away so scrolling does not wait for the next timer tick.
            this.Invalidate();
        }

        private void FormViewMemory_MouseDown(object sender, MouseEventArgs e)
        {
            // Acts on the cell found by the last mouse move. Clicking with no cell under the
            // pointer (-1) opens nothing.
            if (nMovePosX == 16)
            {
                FormWriteWORD dlg = new FormWriteWORD();
                dlg.nTableNo = nTableNo;
                dlg.eMemoryType = eMemoryType;
                // The dialog is modal and gets the cached value and the address of the hovered
                // row. Column 17 opens the same dialog with bHex set.
                dlg.nValue = memory[nMovePosY];
                dlg.nAddress = nMovePosY;
                dlg.ShowDialog();
                dlg.Dispose();
            }
            else if (nMovePosX == 17)
            {
                FormWriteWORD dlg = new FormWriteWORD();
                dlg.nTableNo = nTableNo;
                dlg.eMemoryType = eMemoryType;
                dlg.nValue = memory[nMovePosY];
                dlg.nAddress = nMovePosY;
                dlg.bHex = true;
                dlg.ShowDialog();
                dlg.Dispose();
            }
            else if (nMovePosX >= 0 && nMovePosX <= 15)
            {
                FormWriteBIT dlg = new FormWriteBIT();
                dlg.nTableNo = nTableNo;
                dlg.nAddress = nMovePosY;
                // The hovered column j is turned back into the bit number it shows, 15-j. The
                // dialog starts with 1 or 0 from the cached bit.
                dlg.nBitPos =(15-nMovePosX);
                dlg.Value =(memory[nMovePosY] & Tools.WORD_MASK[dlg.nBitPos]) == 0 ? 0 : 1;
                dlg.ShowDialog();
                dlg.Dispose();
            }
        }
        private void FormViewMemory_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Switching tables or views clears the cache, so old values are not shown under new
        /// addresses before the next read replaces them.
        /// </summary>
        public void SetTableNo(int no, EnumMemoryType memory_type)
        {
            nTableNo = no;
            eMemoryType = memory_type;
            ClearMemory();
            this.Invalidate();
        }

        private void FormViewMemory_MouseMove(object sender, MouseEventArgs e)
        {
            // mouse move
            int x, y;
            int new_pos;
            int new_moveposy = -1;
            int new_moveposx = -1;
            y = 0;
            new_pos = vScrollBar1.Value;
            // Walks the painted rows with the same start and step as the paint methods. Both
            // bounds are inclusive, so a pointer on a row boundary falls in the upper row.
            for (y = 0; y < this.ClientRectangle.Height && new_pos < nMaxBuf; new_pos++, y += cyChar)
            {
                if (e.Y >= y && e.Y <= y + cyChar)
                {
                    new_moveposy = new_pos;
                    x = 0;
                    x += cxChar * 6;

                    if (eMemoryType == EnumMemoryType.DWORD)
                    {
                        // DWORD hit test: decimal spans 10 cells, then hex 8 cells after an
                        // 11-cell step. Anything else on the row sets no cell.
                        if (e.X >= x && e.X <= x + cxChar * 10)
                        {
                            new_moveposx = 16;
                            break;
                        }
                        x += cxChar * 11;
                        if (e.X >= x && e.X <= x + cxChar * 8)
                        {
                            new_moveposx = 17;
                            break;
                        }
                        new_moveposx = -1;
                        break;
                    }

                    // WORD hit test mirrors PaintWORD: decimal 5 cells, hex 4 cells, then 16
                    // one-cell bit columns. The inner break only leaves the bit loop; the break
                    // after it ends the row search.
                    if (e.X >= x && e.X <= x + cxChar * 5)
                    {
                        new_moveposx = 16;
                        break;
                    }
                    x += cxChar * 6;
                    if (e.X >= x && e.X <= x + cxChar * 4)
                    {
                        new_moveposx = 17;
                        break;
                    }
                    x += cxChar * 5;
                    for (int j = 0; j < 16; j++)
                    {
                        if (e.X >= x + cxChar * j && e.X <= x + cxChar * j + cxChar)
                        {
                            new_moveposx = j;
                            break;
                        }
                    }
                    break;
                }
            }
            // Repaints only when the hovered cell changes, so moving within one cell causes no
            // extra redraws.
            if (new_moveposx != nMovePosX || new_moveposy != nMovePosY)
            {
                nMovePosX = new_moveposx;
                nMovePosY = new_moveposy;
                this.Invalidate();
            }
        }
        #endregion
    }
}
