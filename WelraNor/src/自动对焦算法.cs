/*
 * Converts images to grayscale, reduces them to brightness and edge-strength figures, and finds
 * the index of the largest value in a score array. Pixel access comes in two styles. One is
 * GetPixel/SetPixel loops that call Application.DoEvents so the window keeps handling messages.
 * The other is LockBits access, through array copies or pointers, over 24-bit BGR rows whose
 * length is the stride rather than width times three. RGB2Gray and RGB2GrayValue build their 8-bit
 * target through CreateGrayscaleImage, which depends on SetGrayscalePalette; the other methods
 * stand alone. The static maxnumbuff buffer is state that persists between calls to
 * Find_Maxnumber.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;


namespace WelraNor
{
    /// <summary>
    /// Holds only static helpers; the ones using LockBits lock and unlock their bitmaps within a
    /// single call.
    /// </summary>
    class 自动对焦算法
    {
        //图像灰度化处理
        public static Bitmap ToGray(Bitmap bmp)
        {
            // Overwrites the caller's bitmap in place with the weighted gray of each pixel and
            // returns that same object, so the colour original is lost; FromArgb with three
            // arguments makes every pixel opaque.
            for (int x = 0; x < bmp.Width; x++) //遍历所有像素 
            {
                // Runs the message loop once per column so a large image does not freeze the form;
                // this also lets other UI handlers run partway through the conversion.
                Application.DoEvents();
                for (int y = 0; y < bmp.Height; y++)
                {

                    Color pixelColor = bmp.GetPixel(x, y); //获取当前像素的值

                    // The weights 0.3, 0.59 and 0.11 add up to 1, so the result stays in 0..255;
                    // pure white gives 76.5 + 150.45 + 28.05 = 255, and the int cast truncates,
                    // e.g. (10, 20, 30) gives 3 + 11.8 + 3.3 = 18.1, stored as 18.
                    int ret = (int)(pixelColor.R * .3 + pixelColor.G * .59 + pixelColor.B * .11);
                    Color newColor = Color.FromArgb(ret, ret, ret);
                    bmp.SetPixel(x, y, newColor); //绘图
                }
            }
            return bmp;
        }

        //获取图像的灰度
        public static int GrayValue(Bitmap bmp)
        {
            // Totals the same weighted gray as ToGray over every pixel without changing the
            // bitmap; each pixel adds 0 to 255, so a brighter or larger image gives a bigger
            // total.
            int sum = 0;
            for (int x = 0; x < bmp.Width; x++) //遍历所有像素 
            {
                Application.DoEvents();
                for (int y = 0; y < bmp.Height; y++)
                {

                    Color pixelColor = bmp.GetPixel(x, y); //获取当前像素的值

                    int ret = (int)(pixelColor.R * .3 + pixelColor.G * .59 + pixelColor.B * .11);
                    sum += ret;
                }
            }
            return sum;
        }
        //设置灰度调色板
        public static void SetGrayscalePalette(Bitmap srcImg)
        {
            // check pixel format
            if (srcImg.PixelFormat != PixelFormat.Format8bppIndexed)
            {
                // The palette loop below writes 256 entries, which only an 8-bit indexed image
                // has, so every other format is refused.
                throw new ArgumentException();
            }
            // get palette
            ColorPalette cp = srcImg.Palette;
            // init palette
            for (int i = 0; i < 256; i++)
            {
                // Index i maps to gray (i, i, i), so each stored byte directly means its own
                // brightness.
                cp.Entries[i] = Color.FromArgb(i, i, i)
                ;
            }
            // set palette back
            srcImg.Palette = cp;
        }
        //根据宽度和大小以及色彩体系创建图像
        public static Bitmap CreateGrayscaleImage(int width, int height)
        {
            // create new image
            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            // set palette to grayscale
            SetGrayscalePalette(bmp);
            // The pixel data of the new image is left as created; RGB2Gray fills it, while
            // RGB2GrayValue only locks it and then disposes it.
            return bmp;
        }
        //灰度化处理
        public static int RGB2GrayValue(Bitmap srcBitmap)
        {
            // Sums the 0.299/0.587/0.114 gray of every pixel by working on a byte copy of the
            // locked source data.
            int width = srcBitmap.Width;
            int height = srcBitmap.Height;
            Rectangle rect;

            rect = new Rectangle(0, 0, width, height);

            // Locking as Format24bppRgb makes GDI+ present the pixels as 3-byte triples even if
            // the bitmap is stored in another format, which is what the index arithmetic below
            // assumes.
            BitmapData bitmapData = srcBitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            Bitmap grayBitmap = CreateGrayscaleImage(width, height);
            BitmapData bitmapData1 = grayBitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);
            IntPtr Scan0 = bitmapData.Scan0;

            IntPtr Scan1 = bitmapData1.Scan0;

            // Stride times height is the size of the whole locked buffer, not of one row; the
            // stride includes padding that rounds each row up to a multiple of 4 bytes, e.g. a
            // 5-pixel-wide 24-bit row holds 15 data bytes and has a stride of 16.
            int SourceBytePerRow = bitmapData.Stride * height;
            byte[] SourceByteArray = new byte[SourceBytePerRow]; //用来存放图像数据

            int DestinationBytePerRow = bitmapData1.Stride * height;
            byte[] DestinationByteArray = new byte[DestinationBytePerRow];

            // Copies the locked pixels into a managed array so that plain indexing can replace
            // pointer arithmetic.
            Marshal.Copy(Scan0, SourceByteArray, 0, SourceBytePerRow);
            Marshal.Copy(Scan1, DestinationByteArray, 0, DestinationBytePerRow);
            int sum = 0;
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    //在实际的内存中Red和Blue对换了 内存中存储的方式为BGR 
                    int gtemp = j * 3;
                    // Each row starts at i times the stride and pixel j at 3j within it, with blue
                    // at +0, green at +1 and red at +2; the byte cast truncates each gray before
                    // it is added, e.g. bytes (30, 20, 10) give 3.42 + 11.74 + 2.99 = 18.15,
                    // counted as 18.
                    sum += (byte)(SourceByteArray[i * bitmapData.Stride + gtemp + 2] * .299 + SourceByteArray[i * bitmapData.Stride + gtemp + 1] * .587 + SourceByteArray[i * bitmapData.Stride + gtemp] * .114);
                }
            }
            // Both bitmaps are unlocked before the temporary gray image is disposed; the returned
            // total is the method's only result.
            srcBitmap.UnlockBits(bitmapData);
            grayBitmap.UnlockBits(bitmapData1);
            grayBitmap.Dispose();
            return sum;
        }
        //灰度化处理1:使用内存拷贝的方式实现
        public static Bitmap RGB2Gray(Bitmap srcBitmap)
        {
            // Produces a new 8-bit palette image holding the 0.299/0.587/0.114 gray of each source
            // pixel.
            int width = srcBitmap.Width;
            int height = srcBitmap.Height;
            Rectangle rect;

            rect = new Rectangle(0, 0, width, height);

            BitmapData bitmapData = srcBitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            Bitmap dscBitmap = CreateGrayscaleImage(width, height);
            BitmapData bitmapData1 = dscBitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);
            IntPtr Scan0 = bitmapData.Scan0;

            IntPtr Scan1 = bitmapData1.Scan0;

            int SourceBytePerRow = bitmapData.Stride * height;
            byte[] SourceByteArray = new byte[SourceBytePerRow]; //用来存放图像数据

            int DestinationBytePerRow = bitmapData1.Stride * height;
            byte[] DestinationByteArray = new byte[DestinationBytePerRow];

            Marshal.Copy(Scan0, SourceByteArray, 0, SourceBytePerRow);
            Marshal.Copy(Scan1, DestinationByteArray, 0, DestinationBytePerRow);

            // Uses the same BGR layout and weights as RGB2GrayValue, but stores each gray byte
            // instead of adding it to a total.
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    //在实际的内存中Red和Blue对换了 内存中存储的方式为BGR 
                    int gtemp = j * 3;
                    byte value = (byte)(SourceByteArray[i * bitmapData.Stride + gtemp + 2] * .299 + SourceByteArray[i * bitmapData.Stride + gtemp + 1] * .587 + SourceByteArray[i * bitmapData.Stride + gtemp] * .114);

                    // The 8-bit target has one byte per pixel and its own stride, so the offset is
                    // i times the target stride plus j, not 3j.
                    DestinationByteArray[i * bitmapData1.Stride + j ] = value;
                }
            }

            // Copies the filled array back into the locked target buffer; without this step the
            // returned image would keep its initial pixel data.
            Marshal.Copy(DestinationByteArray, 0, Scan1, DestinationBytePerRow);

            srcBitmap.UnlockBits(bitmapData);
            dscBitmap.UnlockBits(bitmapData1);

            // The returned image is a new object owned by the caller; the source pixels are only
            // read.
            return dscBitmap;
        }
        //roberts 梯度算子
        public static unsafe Bitmap robert(Bitmap a)
        {
            // Builds a new 24-bit image in which each interior pixel holds a per-channel gradient,
            // while border pixels keep their source values.
            int width = a.Width;
            int height = a.Height;
            try
            {
                Application.DoEvents();
                Bitmap bmp2 = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                BitmapData bmpData1 = a.LockBits(new Rectangle(0, 0, width, height),
                        ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                BitmapData bmpData2 = bmp2.LockBits(new Rectangle(0, 0, width, height),
                        ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                Application.DoEvents();
                // Pointers walk both buffers in step: adding 3 bytes moves one pixel right, and
                // adding the stride moves one row down.
                byte* scan01 = (byte*)bmpData1.Scan0.ToPointer();
                byte* scan02 = (byte*)bmpData2.Scan0.ToPointer();
                int scanline = bmpData1.Stride;
                for (int i = 0; i < height; i++)
                {
                    for (int j = 0; j < width; j++)
                    {
                        // Border pixels lack the right and lower neighbours the gradient reads, so
                        // they are copied unchanged instead of filtered.
                        if (j == 0 || j == width - 1 || i == 0 || i == height - 1)
                        {
                            scan02[0] = scan01[0];
                            scan02[1] = scan01[1];
                            scan02[2] = scan01[2];
                        }
                        else
                        {
                            byte* thisP1 = scan01 + 3;
                            int R5 = (int)thisP1[2];
                            int G5 = (int)thisP1[1];
                            int B5 = (int)thisP1[0];

                            byte* thisP2 = scan01 + scanline - 3;
                            int R4 = (int)thisP2[2];
                            int G4 = (int)thisP2[1];
                            int B4 = (int)thisP2[0];

                            byte* thisP3 = scan01 + scanline;
                            int R3 = (int)thisP3[2];
                            int G3 = (int)thisP3[1];
                            int B3 = (int)thisP3[0];

                            byte* thisP4 = scan01;
                            int R2 = (int)thisP4[2];
                            int G2 = (int)thisP4[1];
                            int B2 = (int)thisP4[0];

                            // For each channel the value is |current - right| + |right - below|,
                            // so a flat area gives 0 and a sharp change gives a large value; e.g.
                            // red values 50, 200 and 200 give 150 + 0 = 150.
                            double GradR = Math.Abs(R2 - R5) + Math.Abs(R5 - R3);
                            double GradG = Math.Abs(G2 - G5) + Math.Abs(G5 - G3);
                            double GradB = Math.Abs(B2 - B5) + Math.Abs(B5 - B3);

                            // Both sums are at least 0, so these branches in effect cap each
                            // channel at 255 before the byte cast; a sum of 300 is stored as 255.
                            if (GradR > 0)
                            {
                                GradR = Math.Min(255, GradR);
                            }
                            else
                            {
                                GradR = Math.Max(0, GradR);
                            }

                            if (GradG > 0)
                            {
                                GradG = Math.Min(255, GradG);
                            }
                            else
                            {
                                GradG = Math.Max(0, GradG);
                            }

                            if (GradB > 0)
                            {
                                GradB = Math.Min(255, GradB);
                            }
                            else
                            {
                                GradB = Math.Max(0, GradB);
                            }
                            // The result is written in BGR order to match the locked 24-bit
                            // layout.
                            scan02[0] = (byte)GradB;
                            scan02[1] = (byte)GradG;
                            scan02[2] = (byte)GradR;
                        }
                        scan01 += 3;
                        scan02 += 3;
                    }
                    // After width pixels, both pointers skip the row padding so the next row
                    // starts on a stride boundary.
                    scan01 += bmpData1.Stride - width * 3;
                    scan02 += bmpData1.Stride - width * 3;

                }
                a.UnlockBits(bmpData1);
                bmp2.UnlockBits(bmpData2);
                return bmp2;
            }
            catch
            {
                // Any failure, such as an allocation or lock error, returns null, so callers need
                // to check the result.
                return null;
            }

        }
        /// <summary>
        /// Builds a new 24-bit image in which each interior pixel holds, per channel, the absolute
        /// difference between the right and left columns of its 3x3 neighbourhood plus that between
        /// its top and bottom rows, capped at 255; border pixels are copied unchanged.
        /// </summary>
        public static unsafe Bitmap smoothed(Bitmap a)
        {
            int width = a.Width;
            int height = a.Height;
            try
            {
                Application.DoEvents();
                Bitmap bmp2 = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                BitmapData bmpData1 = a.LockBits(new Rectangle(0, 0, width, height),
                        ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                BitmapData bmpData2 = bmp2.LockBits(new Rectangle(0, 0, width, height),
                        ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                Application.DoEvents();
                byte* scan01 = (byte*)bmpData1.Scan0.ToPointer();
                byte* scan02 = (byte*)bmpData2.Scan0.ToPointer();
                int scanline = bmpData1.Stride;
                for (int i = 0; i < height; i++)
                {
                    for (int j = 0; j < width; j++)
                    {
                        if (j == 0 || j == width - 1 || i == 0 || i == height - 1)
                        {
                            scan02[0] = scan01[0];
                            scan02[1] = scan01[1];
                            scan02[2] = scan01[2];
                        }
                        else
                        {
                            // P1 to P3 are the row above (left, centre, right), P4 and P5 the left
                            // and right neighbours, P6 to P8 the row below, and P9 the pixel
                            // itself, each reached by 3 bytes per pixel and one stride per row.
                            byte* thisP1 = scan01 - scanline - 3;
                            int R1 = (int)thisP1[2];
                            int G1 = (int)thisP1[1];
                            int B1 = (int)thisP1[0];

                            byte* thisP2 = scan01 - scanline;
                            int R2 = (int)thisP2[2];
                            int G2 = (int)thisP2[1];
                            int B2 = (int)thisP2[0];

                            byte* thisP3 = scan01 - scanline + 3;
                            int R3 = (int)thisP3[2];
                            int G3 = (int)thisP3[1];
                            int B3 = (int)thisP3[0];

                            byte* thisP4 = scan01 - 3;
                            int R4 = (int)thisP4[2];
                            int G4 = (int)thisP4[1];
                            int B4 = (int)thisP4[0];

                            byte* thisP5 = scan01 + 3;
                            int R5 = (int)thisP5[2];
                            int G5 = (int)thisP5[1];
                            int B5 = (int)thisP5[0];


                            byte* thisP6 = scan01 + scanline - 3;
                            int R6 = (int)thisP6[2];
                            int G6 = (int)thisP6[1];
                            int B6 = (int)thisP6[0];


                            byte* thisP7 = scan01 + scanline;
                            int R7 = (int)thisP7[2];
                            int G7 = (int)thisP7[1];
                            int B7 = (int)thisP7[0];

                            byte* thisP8 = scan01 + scanline + 3;
                            int R8 = (int)thisP8[2];
                            int G8 = (int)thisP8[1];
                            int B8 = (int)thisP8[0];

                            byte* thisP9 = scan01;
                            int R9 = (int)thisP9[2];
                            int G9 = (int)thisP9[1];
                            int B9 = (int)thisP9[0];

                            // The first term is right column minus left column and the second is
                            // top row minus bottom row; a vertical edge with 0 on the left and 100
                            // on the right gives |300| + 0 = 300, capped below at 255, while a
                            // uniform area gives 0.
                            double GradR = Math.Abs(R3 + R5 + R8 - R1 - R4 - R6) + Math.Abs(R1 + R2 + R3 - R6 - R7 - R8);
                            double GradG = Math.Abs(G3 + G5 + G8 - G1 - G4 - G6) + Math.Abs(G1 + G2 + G3 - G6 - G7 - G8);
                            double GradB = Math.Abs(B3 + B5 + B8 - B1 - B4 - B6) + Math.Abs(B1 + B2 + B3 - B6 - B7 - B8);


                            if (GradR > 0)
                            {
                                GradR = Math.Min(255, GradR);
                            }
                            else
                            {
                                GradR = Math.Max(0, GradR);
                            }

                            if (GradG > 0)
                            {
                                GradG = Math.Min(255, GradG);
                            }
                            else
                            {
                                GradG = Math.Max(0, GradG);
                            }

                            if (GradB > 0)
                            {
                                GradB = Math.Min(255, GradB);
                            }
                            else
                            {
                                GradB = Math.Max(0, GradB);
                            }


                            scan02[0] = (byte)GradB;
                            scan02[1] = (byte)GradG;
                            scan02[2] = (byte)GradR;
                        }
                        scan01 += 3;
                        scan02 += 3;
                    }
                    // Skips the row padding, as in robert.
                    scan01 += bmpData1.Stride - width * 3;
                    scan02 += bmpData1.Stride - width * 3;

                }
                a.UnlockBits(bmpData1);
                bmp2.UnlockBits(bmpData2);
                return bmp2;
            }
            catch
            {
                // As in robert, any failure returns null.
                return null;
            }
        }
        /// <summary>
        /// Applies a 3x3 kernel through GetPixel to each interior pixel, writes the clamped result
        /// one pixel up and to the left in a new bitmap, shows that bitmap in the given PictureBox
        /// and returns it.
        /// </summary>
        public static Bitmap RuiHuaImage(Bitmap bmp, PictureBox picBox)
        {
            Bitmap bitmap;
            Bitmap temp = null;
            try
            {
                Application.DoEvents();
                int h = bmp.Height;
                int w = bmp.Width;
                temp = new Bitmap(w, h);
                bitmap = bmp;
                // The weights add up to 20 - 16 - 4 = 0, so an even area yields 0 and only local
                // contrast remains; a centre of 200 with all neighbours at 100 gives 4000 - 2000 =
                // 2000, clamped to 255.
                int[] Laplacian ={ -1, -4, -1,
                                  -4, 20, -4,
                                  -1, -4, -1 };  
                // The loops leave out the outer ring of pixels because the kernel would read
                // outside the image there.
                for (int x = 1; x < w - 1; x++)
                {
                    for (int y = 1; y < h - 1; y++)
                    {
                        Application.DoEvents();
                        int r = 0, g = 0, b = 0;
                        int index = 0;
                        for (int col = -1; col <= 1; col++)
                        {
                            for (int row = -1; row <= 1; row++)
                            {
                                // index runs 0 to 8 with row as the inner loop, so kernel entries
                                // are taken along x within each y row; the kernel is symmetric, so
                                // this order does not change the result.
                                Color rgb = bitmap.GetPixel(x + row, y + col);
                                r += rgb.R * Laplacian[index];
                                g += rgb.G * Laplacian[index];
                                b += rgb.B * Laplacian[index];
                                index++;
                            }
                        }
                        //处理颜色值溢出
                        r = r > 255 ? 255 : r;
                        r = r < 0 ? 0 : r;
                        g = g > 255 ? 255 : g;
                        g = g < 0 ? 0 : g;
                        b = b > 255 ? 255 : b;
                        b = b < 0 ? 0 : b;
                        // Because of the one-pixel shift, the last two columns and rows of temp
                        // keep their initial value.
                        temp.SetPixel(x - 1, y - 1, Color.FromArgb(r, g, b));
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are shown to the user in a message box and null is returned; the
                // PictureBox is assigned only on success, so it keeps its previous image.
                MessageBox.Show(e.Message, "信息提示");
                return null;
            }
            picBox.Image = temp;

            return temp;
        }
        //图像平均灰度计算
        public static unsafe double AnBitmap(Bitmap temp)
        {
            // Averages the 0.299/0.587/0.114 gray of every pixel, read through a pointer in BGR
            // order; e.g. one white and one black pixel give (255 + 0) / 2 = 127.5.
            Rectangle lRect1 = new Rectangle(0, 0, temp.Width, temp.Height);
            System.Drawing.Imaging.BitmapData bitmapData1 = temp.LockBits(lRect1,
            System.Drawing.Imaging.ImageLockMode.ReadWrite,
            System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            byte* ptr1 = (byte*)(bitmapData1.Scan0.ToPointer());
            int r, g, b;
            double temp6 = 0;
            int sk = bitmapData1.Stride;    //扫描线的宽度
            for (int y = 0; y < temp.Height; y++)
            {
                for (int x = 0; x < temp.Width; x++)
                {
                    byte* bytePtr = ptr1;
                    b = bytePtr[0];
                    g = bytePtr[1];
                    r = bytePtr[2];
                    temp6 += (b * .114 + g * .587 + r * .299);
                    ptr1 += 3;

                }
                // Skips the row padding so ptr1 starts each row on its stride boundary.
                ptr1 += sk - temp.Width * 3;
            }

            // Divides the total by the pixel count; the unlock comes after the loop because the
            // pointer is valid only while the bitmap is locked.
            double bility = temp6 / (temp.Width * temp.Height);
            temp.UnlockBits(bitmapData1);
            return bility;
        }
        //存储最大值
        static float[] maxnumbuff = new float[2];

        //获取数组中最大值的索引
        public static int Find_Maxnumber(float[] array)
        {

            // Stays -1 for an empty array, which lets a caller tell that there was no data.
            int th = -1;


            // maxnumbuff[0] holds the running maximum; as a static field it keeps its value
            // between calls and is shared by every caller. The strict comparison means ties keep
            // the earliest index, e.g. [3, 7, 7, 2] returns 1.
            if (array.Length != 0)
            {
                //赋值第一个数为比较值
                maxnumbuff[0] = array[0];

                //赋值第一个数的角标
                th = 0;

                //遍历数组
                for (int j = 0; j < array.Length; j++)
                {
                    //如果比较值小于数组中的某数
                    if (maxnumbuff[0] < array[j])
                    {
                        //修改角标
                        th = j;

                        //修改最大值
                        maxnumbuff[0] = array[j];
                    }

                    // Runs the message loop once per element, so UI events can be handled during
                    // the search.
                    Application.DoEvents();
                }

            }


            //返回数组中最大值的索引
            return th;
        }
    }
}
