/*
 * Drives a small monochrome LCD through lgLcdClassLibrary's LCDInterface. G15Handler opens the
 * device, keeps named G15Screen objects and turns a screen's bitmap into a 6880-byte buffer, one
 * byte for each pixel of a 160 by 43 image, for DisplayBitmap. G15Screen owns two 160 by 43
 * bitmaps; its drawing methods paint white onto layer 0, and DrawProgressBar pushes itself to its
 * handler. Button callbacks from the device let the user cycle through the registered screens and
 * show one. init must succeed before any repaint, since LCD is created there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using lgLcdClassLibrary;

namespace EVEMEEPv2
{
    /// <summary>
    /// Screens are kept by name in screenTable; repaint shows one at a time, and button releases
    /// choose which.
    /// </summary>
    public class G15Handler
    {
        /// <summary>
        /// Created in init; every repaint calls it, so init has to run first.
        /// </summary>
        public LCDInterface LCD;
        private bool enabled;
        /// <summary>
        /// Button mask from the previous callback; a release acts on the keys held before it.
        /// </summary>
        private int curButton;
        /// <summary>
        /// 160 × 43 = 6880, one byte per pixel of G15Screen's bitmaps.
        /// </summary>
        private byte[] _bufferOut;

        private string defaultScreenName = "Splash";
        private string curScreen;
        private Hashtable screenTable = new Hashtable();

        private G15Screen switchScreen;
        /// <summary>
        /// Position in screenTable's key order chosen by button 1; -1 until the first press, so
        /// button 2 does nothing before then.
        /// </summary>
        private int switchCur = -1;

        /// <summary>
        /// Held in fields so the delegates given to the LCD library stay reachable for the
        /// handler's lifetime.
        /// </summary>
        private ButtonDelegate buttonDelegate;
        private ConfigureDelegate configDelegate;

        public G15Handler()
        {
            _bufferOut = new byte[6880];
            // The splash screen goes into the table without setHandler, while switchScreen stays
            // out of it and so is never offered when cycling.
            screenTable.Add(defaultScreenName, new G15Screen());
            curScreen = defaultScreenName;
            switchScreen = new G15Screen();
            switchScreen.clearScreen();
        }

        public bool isEnabled()
        {
            return enabled;
        }

        public void setEnabled(bool b)
        {
            enabled = b;
        }

        public bool init()
        {
            try
            {
                LCD = new LCDInterface();
                string pchName = "EveMeep";
                buttonDelegate = new ButtonDelegate(ButtonDelegateImplementation);
                LCD.AssignButtonDelegate(buttonDelegate);
                configDelegate = new ConfigureDelegate(ConfigureDelegateImplementation);
                LCD.AssignConfigDelegate(configDelegate);
                // Opens a connection named EveMeep; on success the blank splash screen is shown
                // and enabled is set, and a failed open or an exception leaves enabled false and
                // is logged.
                bool b = LCD.Open(pchName, true);
                if (b)
                {
                    G15Screen splashScreen = (G15Screen)screenTable[defaultScreenName];
                    splashScreen.clearScreen();
                    repaint(splashScreen);
                    enabled = true;
                }
                else
                {
                    enabled = false;
                    Global.Log(Global.LogLevels.Error, "G15Handler", "init", "Could not open LCD");
                }
            }
            catch (Exception ex)
            {
                enabled = false;
                Global.Log(Global.LogLevels.Error, "G15Handler", "init", "Error: " + ex.ToString());
            }
            return enabled;
        }

        public void repaint(G15Screen screen)
        {
            // Every repaint goes through repaintSWH.
            repaintSWH(screen);
        }
        /// <summary>
        /// Copies both layers' raw bytes, takes the byte at offset 2 of each layer 0 pixel, the red
        /// byte in 32bpp ARGB memory order, and XORs it with the same byte of layer 1, one output
        /// byte per pixel. For a 160-pixel row of 32-bit pixels the stride is 640, so bytesPerPixel
        /// is 640 / 160 = 4 and x steps by 4 up to 640. Layer 1 is unlocked right after its copy;
        /// layer 0 stays locked until finally.
        /// </summary>
        public void repaintSDK(G15Screen screen)
        {
            lock (screen._bmpLCD[0])
            {
                BitmapData bitmapInfo = screen._bmpLCD[0].LockBits(new Rectangle(0, 0, screen._bmpLCD[0].Width, screen._bmpLCD[0].Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, screen._bmpLCD[0].PixelFormat);
                try
                {
                    byte[] bmpBytes = new byte[bitmapInfo.Stride * screen._bmpLCD[0].Height];
                    byte[] bmpBytes2 = new byte[bitmapInfo.Stride * screen._bmpLCD[0].Height];
                    System.Runtime.InteropServices.Marshal.Copy(bitmapInfo.Scan0, bmpBytes, 0, bmpBytes.Length);
                    BitmapData bitmapInfo2 = screen._bmpLCD[1].LockBits(new Rectangle(0, 0, screen._bmpLCD[1].Width, screen._bmpLCD[1].Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, screen._bmpLCD[1].PixelFormat);
                    System.Runtime.InteropServices.Marshal.Copy(bitmapInfo2.Scan0, bmpBytes2, 0, bmpBytes2.Length);
                    screen._bmpLCD[1].UnlockBits(bitmapInfo2);

                    int bytesPerPixel = bitmapInfo.Stride / screen._bmpLCD[0].Width;
                    int bit8BmpX = 0;
                    int heightFactor = screen._bmpLCD[0].Width * bytesPerPixel;

                    int h = screen._bmpLCD[0].Height;
                    int stride = bitmapInfo.Stride;
                    for (int y = 0; y < h; y++)
                    {
                        int tempOffsetY = y * stride; // don't offset by Height, since the bitmap row is larger
                        for (int x = 0; x < heightFactor; x += bytesPerPixel)
                        {
                            _bufferOut[bit8BmpX] = (byte)(bmpBytes[tempOffsetY + x + 2]);
                            _bufferOut[bit8BmpX] ^= bmpBytes2[tempOffsetY + x + 2];
                            bit8BmpX++;
                        }
                    }

                    LCD.DisplayBitmap(ref _bufferOut[0], 128);
                }
                catch (Exception ex)
                {
                    Global.Log(Global.LogLevels.Error, "G15Handler", "repaintSDK", "Error: " + ex.ToString());
                }
                finally
                {
                    screen._bmpLCD[0].UnlockBits(bitmapInfo);
                }
            }
        }

        /// <summary>
        /// Walks layer 0 row by row with GetPixel: any pixel with nonzero alpha, meaning anything
        /// drawn on the bitmap that starts transparent, becomes 200 and all others 0. A new buffer
        /// is built on each call.
        /// </summary>
        public void repaintSWH(G15Screen screen)
        {
            int tempCount = 0;
            byte[] convert = new byte[6880];

            for (int y = 0; y < screen._bmpLCD[0].Height; y++)
            {
                for (int x = 0; x < screen._bmpLCD[0].Width; x++)
                {
                    byte curByte = 0;

                    Color pixelColor = screen._bmpLCD[0].GetPixel(x, y);
                    Color pixelColor2 = screen._bmpLCD[1].GetPixel(x, y);
                    byte pixelAlpha = pixelColor.A;

                    if (pixelAlpha > 0)
                    {
                        curByte = 200;
                    }

                    convert[tempCount] = curByte;
                    tempCount++;
                }
            }
            LCD.DisplayBitmap(ref convert[0], 128);
        }

        /// <summary>
        /// A dwButtons of 0 means every key was released, so the switch acts on the mask held just
        /// before, kept in curButton; holding keys 1 and 2 together gives mask 3 and lands in case
        /// 3.
        /// </summary>
        private int ButtonDelegateImplementation(int device, uint dwButtons, IntPtr pContext)
        {
            if (dwButtons == 0)
            {
                switch (curButton)
                {
                    case 1:
                        // Advances and wraps: with three screens it goes 0, 1, 2 and back to 0.
                        // Hashtable keys come in no sorted order, so the sequence follows the
                        // table's internal order.
                        switchCur = (switchCur + 1) < screenTable.Count ? (switchCur + 1) : 0;
                        int tempCount = 0;
                        string curKey = "Unknown";
                        foreach (string key in screenTable.Keys)
                        {
                            if (switchCur == tempCount)
                            {
                                curKey = key;
                                break;
                            }
                            tempCount++;
                        }
                        // Drawing on a freshly cleared switchScreen keeps earlier prompts from
                        // piling up.
                        switchScreen.clearScreen();
                        switchScreen.DrawString("Switch to screen " + curKey, 0, 0);
                        repaint(switchScreen);
                        break;
                    case 2:
                        int tempCount2 = 0;
                        G15Screen setActive = null;
                        // Paints the screen last offered by button 1, found by the same key-order
                        // walk.
                        foreach (string key in screenTable.Keys)
                        {
                            if (switchCur == tempCount2)
                            {
                                setActive = (G15Screen)screenTable[key];
                                break;
                            }
                            tempCount2++;
                        }
                        if (setActive != null)
                        {
                            repaint(setActive);
                        }
                        break;
                    case 3:
                        //Not implemented
                        break;
                    case 4:
                        //Not implemented
                        break;
                    case 8:
                        break;
                    default:
                        break;
                }
            }
            curButton = (int)dwButtons;
            return 0;
        }

        private int ConfigureDelegateImplementation(int connection, IntPtr pContext)
        {
            System.Console.WriteLine("Config");
            return 0;
        }

        public G15Screen AddScreen(string name)
        {
            G15Screen newScreen = new G15Screen();
            newScreen.setHandler(this);
            // Hashtable.Add throws ArgumentException on a duplicate name, so each name must be
            // new; the handler is attached so DrawProgressBar can repaint.
            screenTable.Add(name, newScreen);
            return newScreen;
        }

        public G15Screen GetScreen(string name)
        {
            // An unknown name gives null, which SetScreenActive turns into false.
            G15Screen screen = (G15Screen)screenTable[name];
            return screen;
        }

        public void RemoveScreen(string name)
        {
            try
            {
                // Removing an absent name does nothing; the catch covers exceptions such as a null
                // name.
                screenTable.Remove(name);
            }
            catch (Exception)
            {

            }
        }

        public bool SetScreenActive(string name)
        {
            G15Screen screen = GetScreen(name);
            if (screen != null)
            {
                repaint(screen);
                return true;
            }
            return false;
        }

    }
    /// <summary>
    /// Two same-sized layers with a Graphics each; the drawing methods here all target layer 0 with
    /// the white brush or pen.
    /// </summary>
    public class G15Screen
    {
        private G15Handler g15handler;
        public enum LCDColor : int
        {
            Black = 0,
            White = 1
        }

        public Graphics[] _lcdGraphics = new Graphics[2];
        public Bitmap[] _bmpLCD = new Bitmap[2];
        public Font _defaultFont;
        /// <summary>
        /// Index 0 is white and 1 is black; the pen draws with the white brush.
        /// </summary>
        public Brush[] _defaultBrush = new Brush[2];
        public Pen _defaultPen;

        public G15Screen()
        {
            // At the 46 dpi set in clearScreen, 13.5 points is about 13.5 × 46 / 72 ≈ 8.6 pixels
            // tall.
            _defaultFont = new Font("Microsoft Sans Serif", 13.5f, FontStyle.Regular, GraphicsUnit.Point);
            _defaultBrush[0] = new SolidBrush(Color.White);
            _defaultBrush[1] = new SolidBrush(Color.Black);
            _defaultPen = new Pen(_defaultBrush[0]);
            clearScreen();
        }

        public void setHandler(G15Handler h)
        {
            g15handler = h;
        }

        /// <summary>
        /// Disposes both layers and their Graphics and replaces them with new transparent 160 by 43
        /// bitmaps, so everything drawn before is gone.
        /// </summary>
        public void clearScreen()
        {
            for (int i = 0; i < _bmpLCD.Length; i++)
            {
                if (_lcdGraphics[i] != null) _lcdGraphics[i].Dispose();
                if (_bmpLCD[i] != null) _bmpLCD[i].Dispose();
                _bmpLCD[i] = new Bitmap(160, 43);
                _bmpLCD[i].SetResolution(46, 46);
                _lcdGraphics[i] = Graphics.FromImage(_bmpLCD[i]);
                // One-bit grid-fitted text gives glyph pixels that are fully on or off, with no
                // partly transparent edges for the alpha test in repaintSWH to pick up.
                _lcdGraphics[i].TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            }
        }

        public void DrawArc(int x, int y, int width, int height, int startAngle, int sweepAngle)
        {
            _lcdGraphics[0].DrawArc(_defaultPen, x, y, width, height, startAngle, sweepAngle);
        }
        public void DrawEllipse(int x, int y, int width, int height)
        {
            _lcdGraphics[0].DrawEllipse(_defaultPen, x, y, width, height);
        }
        public void DrawImage(Image i, int x, int y)
        {
            _lcdGraphics[0].DrawImage(i, x, y);
        }
        public void DrawImage(Image i, int x, int y, int width, int height)
        {
            _lcdGraphics[0].DrawImage(i, x, y, width, height);
        }
        public void DrawLine(int x1, int y1, int x2, int y2)
        {
            _lcdGraphics[0].DrawLine(_defaultPen, x1, y1, x2, y2);
        }
        public void DrawRectangle(int x, int y, int width, int height)
        {
            _lcdGraphics[0].DrawRectangle(_defaultPen, x, y, width, height);
        }
        public void DrawString(string s, int x, int y)
        {
            _lcdGraphics[0].DrawString(s, _defaultFont, _defaultBrush[0], x, y);
        }
        public void FillEllipse(int x, int y, int width, int height)
        {
            _lcdGraphics[0].FillEllipse(_defaultBrush[0], x, y, width, height);
        }
        public void FillRectangle(int x, int y, int width, int height)
        {
            _lcdGraphics[0].FillRectangle(_defaultBrush[0], x, y, width, height);
        }

        /// <summary>
        /// Fill length is (width − 3) / 100 × progress, truncated: width 100 at progress 50 gives
        /// 97 / 100 × 50 = 48.5, so 48 pixels, drawn 2 pixels inside the outline. progress is read
        /// as a percentage, and the closing repaint needs a handler from setHandler, which
        /// AddScreen sets.
        /// </summary>
        public void DrawProgressBar(int x, int y, int width, int height, int progress)
        {
            double modPercent = (double)width;
            int len = (int)((modPercent - 3) / 100 * progress);
            DrawRectangle(x, y, width, height);
            FillRectangle(x + 2, y + 2, len, height - 3);
            g15handler.repaint(this);
        }

    }

}
