/*
 * Finds peak positions in spectra and matches them against a reference library kept in text files,
 * and also reads and writes material, history and test records. The three detectors each clear and
 * refill the shared static keypoints list. LoadStdData, WirteStdData and pixeltowavenum_x read
 * that list, so a detector has to run just before its result is used. LoadStdData scores the
 * sample's keypoints against each reference record with getBestMatchScore and keeps the per-record
 * results in parallel static lists. A reference record is a whitespace header of name, peak count
 * and level, followed by one index per line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Algorithm;
using WelraNor;

namespace WelraNor
{
    /// <summary>
    /// Every member except convolution is static and shares the static buffers and lists below.
    /// Calls that overlap, including re-entrant ones through Application.DoEvents, work on the same
    /// keypoints and scratch data.
    /// </summary>
    public class SpectraIdentification
    {
        //====================================================
        //向量卷积函数
        //====================================================
        public float[] convolution(float[] input1, float[] input2, int mm, int nn)
        {
            // The full linear convolution of input1 (mm samples) with input2 (nn samples) has mm +
            // nn - 1 points. Only the central mm of them are kept, so the output lines up with
            // input1. output has mm + 1 slots, and the last one is left at zero.
            float[] result = new float[mm + nn - 1];
            float[] output = new float[mm + 1];
            try
            {
                for (int i = 0; i < mm + nn - 1; i++)
                {
                    result[i] = 0.0f;
                    // A term counts only when the input2 index i - j lies in 0..nn-1, so the edges
                    // of result hold partial sums. Example: with mm = 3 and nn = 3, result[0] is
                    // input1[0]*input2[0] alone.
                    for (int j = 0; j < mm; j++)
                    {
                        if ((i - j) >= 0 && (i - j) < nn)
                        {
                            result[i] += input1[j] * input2[i - j];
                        }
                    }
                }
                for (int i = 0; i < mm; i++)
                {
                    // The offset (nn - 1) / 2 centres an odd-length kernel. Example: mm = 5 and nn
                    // = 3 give a 7-point result, and output[0..4] = result[1..5]. For even nn the
                    // offset rounds down, so nn = 4 gives 1.
                    output[i] = result[i + ((nn - 1) / 2)];
                }
                return output;
            }
            catch
            {
                // An index error from arrays shorter than mm or nn lands here. The method then
                // returns output as far as it was filled, which is all zeros if the failure came
                // in the first loop.
                return output;
            }
        }
        //====================================================
        //计算数组指定范围的std  这个函数采用了累加方式，计算了全部的 用于算法需要
        //====================================================
        public static float std(float[] signaldata, int start, int end)
        {
            try
            {
                // start and end are both inclusive, so start 0 and end 39 cover 40 samples. sum is
                // a float, so long ranges of large values lose precision before the mean is taken.
                int length = end - start + 1;
                float mean = 0.0f;
                double tmp = 0.0;
                float sum = 0;
                int index = 0;
                for (int i = start; i <= end; i++)
                {
                    sum += signaldata[i];
                }
                mean = sum / length;
                index = 0;
                for (int i = 0; i < length; i++)
                {
                    index = start + i;
                    tmp += Math.Pow((double)(signaldata[index] - mean), 2.0);
                }
                // Dividing by length - 1 gives the sample standard deviation. A one-sample range
                // gives 0 / 0, which in double is NaN rather than an exception, so NaN is
                // returned. The catch returns 0 only when start or end lies outside signaldata.
                return (float)Math.Sqrt((double)(tmp / (length - 1)));
            }
            catch
            {
                return 0;
            }
        }
        //====================================================
        //计算两数组相关系数
        //====================================================
        public static double getCorr(double[] xList, int xi, int xj, double[] yList, int yi, int yj)
        {
            try
            {
                // Computes the Pearson correlation of xList[xi..xj] with yList[yi..yj], both
                // ranges inclusive. The length comes from the x range alone, so the y range is
                // taken to have the same number of samples, and avgy is divided by the x length.
                int length = xj - xi + 1;
                double avgx = 0;
                double avgy = 0;
                double acc_x = 0;
                double acc_y = 0;
                double sum = 0;
                double tmp = 0;
                double tmp1 = 0;
                sum = 0;
                for (int i = xi; i <= xj; i++)
                {
                    tmp += xList[i];
                }
                avgx = tmp / length; tmp = 0;
                for (int i = yi; i <= yj; i++)
                {
                    tmp += yList[i];
                }
                avgy = tmp / length;
                for (int i = 0; i < length; i++)
                {
                    // Example: x = 1, 2, 3 and y = 2, 4, 6 have means 2 and 4. The cross sum is 2
                    // + 0 + 2 = 4, acc_x is 2 and acc_y is 8, so the result is 4 / (sqrt 2 * sqrt
                    // 8) = 1.
                    sum = sum + (xList[xi + i] - avgx) * (yList[yi + i] - avgy);
                }
                for (int i = 0; i < length; i++)
                {
                    acc_x = acc_x + Math.Pow((xList[xi + i] - avgx), 2.0);
                    acc_y = acc_y + Math.Pow((yList[yi + i] - avgy), 2.0);
                }
                // If either window has no variance, both sum and tmp1 are 0. The double division
                // then yields NaN without throwing, so callers get NaN and not the catch's 0.
                tmp1 = Math.Sqrt(acc_x) * Math.Sqrt(acc_y);
                return sum / tmp1;
            }
            catch
            {
                return 0;
            }
        }
        /************************************************************************/
        /* 计算密度谱函数   计算出来的kp只是一个list*/
        /************************************************************************/
        public static int length_segment = 40;
        /// <summary>
        /// max_point_num sizes the padded and correlation buffers. The padded spectrum needs
        /// data_length + 30 slots and corrcoef_small receives data_length + 1 values, and both fit
        /// within 4096.
        /// </summary>
        public static int max_point_num = 4096;
        /// <summary>
        /// Sets how many samples GenerateKeypointList reads from data, whatever data.Length or
        /// Form1.CCD_DATA_PACK_SIZE is. data must hold at least this many values.
        /// </summary>
        public static int data_length = 3648;
        /// <summary>
        /// Shared scratch buffer for the padded spectrum. Each GenerateKeypointList call overwrites
        /// its first data_length + 30 entries.
        /// </summary>
        public static double[] origin_signal_yantuo = new double[max_point_num];
        public static double[] corrcoef_big = new double[max_point_num];
        public static double[] corrcoef_small = new double[max_point_num];
        /// <summary>
        /// Every peak detector here writes its output only to this list, and LoadStdData,
        /// WirteStdData and pixeltowavenum_x read it. Each detector clears it when it starts.
        /// </summary>
        public static List<int> keypoints = new List<int>();
        /// <summary>
        /// Merge tolerance, in samples, between broad and narrow peaks in GenerateKeypointList.
        /// </summary>
        public static int comparevalue = 4;
        /// <summary>
        /// GenerateKeypointList reads this once into a local when a call starts, so a change takes
        /// effect from the next call.
        /// </summary>
        public static float LSNR_THRESHOLD = 3f;
        /// <summary>
        /// Finds peaks by correlating the spectrum with a wide (31-point) and a narrow (13-point)
        /// Gaussian shape, then tests local SNR and intensity. Fills the static keypoints with
        /// ascending indices. Returns false if any step throws, and keypoints may then be partly
        /// filled.
        /// </summary>
        public static bool GenerateKeypointList(float[] data, int PeakThreshold)
        {
            try
            {
                //1:计算峰位置
                float[] shift_l = new float[data_length];
                float[] shift_r = new float[data_length];
                float[] diff = new float[data_length];
                // Starting at 65536 means the first scored segment replaces it. If no segment is
                // scored, 65536 stays, and both SNR tests below become very strict.
                float sigma_min = 65536;
                int segment_num = 0;
                float lsnr_threshold = LSNR_THRESHOLD;
                keypoints.Clear();
                //2：产生位移之后的数组
                Array.Copy(data, 1, shift_l, 0, data_length - 1);
                // shift_l[i] = data[i + 1], with the last sample repeated in the final slot.
                shift_l[data_length - 1] = data[data_length - 1];
                Array.Copy(data, 2, shift_r, 0, data_length - 2);
                // shift_r[i] = data[i + 2]. The last two slots repeat the final sample, so diff at
                // the very end is taken against flat padding.
                shift_r[data_length - 2] = shift_r[data_length - 1] = data[data_length - 1];
                //3: 求出diff数组 与求导意义一样 得到局部极大值
                for (int i = 0; i < data_length; i++)
                {
                    // Second difference of the spectrum: diff[i] = data[i+2] - 2*data[i+1] +
                    // data[i]. A peak centred at i+1 gives a strong negative value, e.g. 10, 30,
                    // 10 gives 10 - 60 + 10 = -40.
                    diff[i] = shift_r[i] - shift_l[i] - (shift_l[i] - data[i]);
                }
                //4：计算整个频谱内噪声值，作为噪声的参考值
                segment_num = Form1.CCD_DATA_PACK_SIZE / length_segment;
                // segment_num is Form1.CCD_DATA_PACK_SIZE / length_segment. length_segment is a
                // static field that NewGenerateKeypointList, NewGenerateKeypointList_ and
                // NoiseSignalSingular overwrite, so the segment size here depends on which of them
                // ran last. A segment running past data_length makes std return 0 from its catch,
                // and that 0 then becomes sigma_min.
                float[] sigmaList = new float[data_length];//std信息
                //找出最小的std
                for (int i = 0; i < segment_num; i++)
                {
                    sigmaList[i] = std(diff, i * length_segment, (i + 1) * length_segment - 1);
                    // The smallest segment std of the second difference becomes sigma_min, the
                    // noise unit for both SNR tests below.
                    if (sigmaList[i] < sigma_min)
                    {
                        sigma_min = sigmaList[i];
                    }
                }
                // Both tables are symmetric, with their largest value in the middle: index 15 of
                // 31 and index 6 of 13. Correlation ignores scale and offset, so only their shape
                // affects the result.
                double[] Gauss = new double[] { 153, 200, 235, 310, 400, 520, 780, 1030, 1610, 2341, 3324, 4975, 7702, 11831, 16252, 18567, 16252, 11831, 7702, 4975, 3324, 2341, 1610, 1030, 780, 520, 400, 310, 235, 200, 153 };
                double[] smallGauss = new double[] { 1632, 2059, 3515, 7071, 11302, 15599, 18567, 15599, 11302, 7071, 3515, 2059, 1632 };
                // Pads the spectrum with 15 samples on each side (half of the 31-point kernel) so
                // correlation windows at both ends stay inside the array: 3648 + 30 = 3678 fits in
                // max_point_num.
                int extend_number = 15;
                for (int i = 0; i < extend_number; i++)
                {
                    // The left pad repeats data[0..14] unchanged, so the first padded windows see
                    // the start of the spectrum twice.
                    origin_signal_yantuo[i] = data[i];
                }
                for (int i = 0; i < data_length; i++)
                {
                    origin_signal_yantuo[i + extend_number] = data[i];
                }
                for (int i = 0; i < extend_number; i++)
                {
                    // The right pad copies the last 15 samples,
                    // data[data_length-15..data_length-1], after the body.
                    origin_signal_yantuo[extend_number + data_length + i] = data[data_length - extend_number + i];
                }
                //高斯相关峰处理
                for (int i = 0; i < data_length; i++)
                {
                    // Each window covers 31 padded samples, padded i through i+30, the same length
                    // as Gauss. Padded index i+15 is data index i, so the window is centred on
                    // data point i.
                    corrcoef_big[i] = getCorr(origin_signal_yantuo, i, i + 30, Gauss, 0, Gauss.Length - 1);
                }
                List<int> maxpoint_Gauss_1 = new List<int>();
                // The first and last indices are never candidates, because each test needs both
                // neighbours.
                for (int i = 1; i < data_length - 1; i++)
                {
                    // A broad-peak candidate must be a strict local maximum of the correlation and
                    // correlate above 0.6 with the wide Gaussian. A window with no variance gives
                    // NaN, which fails every comparison and so is never picked.
                    if ((corrcoef_big[i]) > (corrcoef_big[i - 1]) && (corrcoef_big[i]) > (corrcoef_big[i + 1]) && (corrcoef_big[i]) > 0.6)
                    {
                        maxpoint_Gauss_1.Add(i);
                    }
                }
                List<int> maxpoint_Gauss_2 = new List<int>();
                int lowindex = 0;
                int highindex = 0;
                float leftMean = 0.0f;
                float rightMean = 0.0f;
                for (int i = 0; i < maxpoint_Gauss_1.Count(); i++)
                {
                    // valueindex is a data index, so the shoulders are read straight from data,
                    // not from the padded buffer.
                    int valueindex = maxpoint_Gauss_1[i];
                    leftMean = 0.0f;
                    rightMean = 0.0f;
                    if (valueindex - 15 < 0)
                    {
                        lowindex = 0;
                    }
                    else
                    {
                        lowindex = valueindex - 15;
                    }
                    if (valueindex + 15 > data.Length - 1)
                    {
                        highindex = data.Length - 1;
                    }
                    else
                    {
                        highindex = valueindex + 15;
                    }
                    // The left shoulder is data[valueindex-15..valueindex-8], 8 samples; for
                    // example, valueindex 20 reads data[5..12]. Below 15 the clamped start
                    // shortens the sum. Below 8 the loop does not run, so leftMean ends as 0.
                    for (int j = lowindex; j <= valueindex - 8; j++)
                    {
                        leftMean += data[lowindex];
                        lowindex += 1;
                    }
                    // The left shoulder spans 15 to 8 samples before the peak, so the divisor is a
                    // fixed 8 points whatever lowindex was clamped to.
                    leftMean = leftMean / (valueindex - 8 - (valueindex - 15) + 1);
                    int middleindex = valueindex + 8;
                    // The right shoulder is data[valueindex+8..highindex]. Unlike the left side,
                    // its divisor is the actual count, which shrinks when highindex is clamped to
                    // data.Length - 1. Example: valueindex 100 reads data[108..115].
                    for (int k = 0; k < highindex - (valueindex + 8) + 1; k++)
                    {
                        rightMean += data[middleindex];
                        middleindex += 1;
                    }
                    rightMean = rightMean / (highindex - (valueindex + 8) + 1);
                    // For a straight-line baseline the two shoulders sit symmetrically, about 11.5
                    // samples either side. Their average then equals the baseline under the peak.
                    float background = (leftMean + rightMean) / 2;
                    // Local signal-to-noise test: peak height above the mean of the two shoulders,
                    // measured in units of sigma_min, must exceed LSNR_THRESHOLD (3).
                    if ((data[valueindex] - background) / sigma_min > lsnr_threshold)
                    {
                        maxpoint_Gauss_2.Add(valueindex);
                    }
                }
                //小高斯相关峰判断
                for (int i = extend_number; i < data_length + extend_number + 1; i++)
                {
                    // Runs i from extend_number through data_length + extend_number inclusive. Each 13-sample
                    // window (i-6 through i+6) matches smallGauss and is centred on data index i -
                    // extend_number.
                    corrcoef_small[i - extend_number] = getCorr(origin_signal_yantuo, i - 6, i + 6, smallGauss, 0, smallGauss.Length - 1);
                }
                List<int> maxpoint_smallGauss_1 = new List<int>();
                for (int i = 1; i < data_length - 1; i++)
                {
                    // Narrow candidates need a correlation above 0.7 with the 13-point shape;
                    // broad ones need above 0.6.
                    if ((corrcoef_small[i]) > (corrcoef_small[i + 1]) && (corrcoef_small[i]) > (corrcoef_small[i - 1]) && (corrcoef_small[i]) > 0.7)
                    {
                        maxpoint_smallGauss_1.Add(i);
                    }
                }
                List<int> maxpoint_smallGauss_2 = new List<int>();
                int lowindex2 = 0;
                int highindex2 = 0;
                float leftMean2 = 0.0f;
                float rightMean2 = 0.0f;
                for (int i = 0; i < maxpoint_smallGauss_1.Count(); i++)
                {
                    // Narrow shoulders are data[val-7..val-3] on the left, with a fixed divisor of
                    // 5, and data[val+3..highindex2] on the right. Example: val 50 reads
                    // data[43..47] and data[53..57], and background is the average of the two
                    // means.
                    int val = maxpoint_smallGauss_1[i];
                    leftMean2 = 0.0f;
                    rightMean2 = 0.0f;
                    if (val - 7 < 0)
                    {
                        lowindex2 = 0;
                    }
                    else
                    {
                        lowindex2 = val - 7;
                    }
                    if (val + 7 > data.Length - 1)
                    {
                        highindex2 = data.Length - 1;
                    }
                    else
                    {
                        highindex2 = val + 7;
                    }
                    for (int j = lowindex2; j <= val - 3; j++)
                    {
                        leftMean2 += data[lowindex2];
                        lowindex2 += 1;
                    }
                    leftMean2 = leftMean2 / (val - 3 - (val - 7) + 1);
                    int middleindex = val + 3;
                    for (int k = 0; k < highindex2 - (val + 3) + 1; k++)
                    {
                        rightMean2 += data[middleindex];
                        middleindex += 1;
                    }
                    rightMean2 = rightMean2 / (highindex2 - (val + 3) + 1);
                    float background = (leftMean2 + rightMean2) / 2;
                    // Narrow-peak candidates need 1.5 times the broad threshold, i.e. a local SNR
                    // above 4.5 with the default of 3.
                    if ((data[val] - background) / sigma_min > (lsnr_threshold * 1.5))
                    {
                        maxpoint_smallGauss_2.Add(val);
                    }
                }
                int maxpoint_Gauss_2_count = maxpoint_Gauss_2.Count();
                int maxpoint_smallGauss_2_count = maxpoint_smallGauss_2.Count();
                int p1 = 0;
                int p2 = 0;
                // Merges two ascending index lists into ascending keypoints. A broad and a narrow
                // peak within comparevalue (4) samples of each other count once, and the
                // broad-peak index is kept.
                while (p1 < maxpoint_Gauss_2_count && p2 < maxpoint_smallGauss_2_count)
                {
                    if (Math.Abs(maxpoint_Gauss_2[p1] - maxpoint_smallGauss_2[p2]) <= comparevalue)
                    {
                        keypoints.Add(maxpoint_Gauss_2[p1]);
                        p1 += 1;
                        p2 += 1;
                    }
                    else
                    {
                        // Outside the tolerance, the smaller index is emitted and only its pointer
                        // moves, as in a sorted merge. Example: broad 100 and narrow 103 give one
                        // keypoint, 100. Broad 100 and narrow 110 emit 100, and 110 is then
                        // compared with the next broad peak.
                        if (maxpoint_Gauss_2[p1] > maxpoint_smallGauss_2[p2])
                        {
                            keypoints.Add(maxpoint_smallGauss_2[p2]);
                            p2 += 1;
                        }
                        else if (maxpoint_Gauss_2[p1] < maxpoint_smallGauss_2[p2])
                        {
                            keypoints.Add(maxpoint_Gauss_2[p1]);
                            p1 += 1;
                        }
                        else
                        {
                            keypoints.Add(maxpoint_Gauss_2[p1]);
                            p1 += 1;
                            p2 += 1;
                        }
                    }
                }
                // Whatever remains in either list is appended as it is. Both inputs are ascending,
                // so keypoints stays ascending.
                while (p1 < maxpoint_Gauss_2_count)
                {
                    keypoints.Add(maxpoint_Gauss_2[p1]);
                    p1 += 1;
                }
                while (p2 < maxpoint_smallGauss_2_count)
                {
                    keypoints.Add(maxpoint_smallGauss_2[p2]);
                    p2 += 1;
                }
                // keypoints is copied out and rebuilt so that only indices whose raw intensity
                // exceeds PeakThreshold remain, still in ascending order.
                List<int> lis = new List<int>();
                List<int> last_lis = new List<int>();
                for (int i = 0; i < keypoints.Count; i++)
                {
                    lis.Add(keypoints[i]);
                }
                keypoints.Clear();
                for (int i = 0; i < lis.Count; i++)
                {
                    // The final filter uses the raw intensity at the peak index, not the
                    // correlation, so PeakThreshold is in detector counts.
                    if (data[lis[i]] > PeakThreshold)
                    {
                        last_lis.Add(lis[i]);
                    }
                }
                lis.Clear();
                for (int i = 0; i < last_lis.Count; i++)
                {
                    keypoints.Add(last_lis[i]);
                }
                last_lis.Clear();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Median of a copy sorted by a simple O(n²) exchange sort; the input is not changed. An
        /// even count averages the two middle values. An empty array throws.
        /// </summary>
        private static double Median(double[] arr)
        {
            double[] a = new double[arr.Length];
            double temp;
            arr.CopyTo(a, 0);
            // After outer pass i, a[i] holds the smallest value in a[i..]. NaN entries never take
            // part in a swap, because every comparison with them is false.
            for (int i = 0; i < a.Length; ++i)
                for (int j = i; j < a.Length; ++j)
                    if (a[i] > a[j])
                    {
                        temp = a[i];
                        a[i] = a[j];
                        a[j] = temp;
                    }
            // Example: 3, 1, 2 sorts to 1, 2, 3 and gives 2. 4, 1, 3, 2 sorts to 1, 2, 3, 4 and
            // gives (2 + 3) / 2 = 2.5.
            if (a.Length % 2 != 0)
            {
                return a[a.Length / 2];
            }
            else
            {
                return (a[a.Length / 2 - 1] + a[a.Length / 2]) / 2.0;
            }
        }
        /// <summary>
        /// Takes the absolute value of each element, widened to double, to feed Median when the
        /// robust score threshold is built.
        /// </summary>
        private static double[] abs(float[] arr)
        {
            double[] a = new double[arr.Length];
            for (int i = 0; i < a.Length; i++)
            {
                a[i] = Math.Abs(arr[i]);
            }
            return a;
        }

        /// <summary>
        /// Detects peaks on a baseline-corrected, smoothed spectrum using a multi-width vote. The
        /// result is the sorted static keypoints. Application.DoEvents lets UI handlers run first,
        /// and they may touch the same static lists.
        /// </summary>
        public static bool NewGenerateKeypointList(float[] data, int PeakThreshold)
        {
            try
            {
                Application.DoEvents();
                // The length comes from Form1.CCD_DATA_PACK_SIZE, so data must hold at least that
                // many values. This local data_length hides the static field of the same name.
                int data_length = Form1.CCD_DATA_PACK_SIZE;
                int length = data_length;
                double[] data1 = new double[length];
                float[] shift_l = new float[length];
                float[] shift_r = new float[length];
                float[] diff = new float[length];
                float[] diff_top_figure = new float[length];
                float sigma_min = 65536;
                int segment_count = 40;
                float sigma_Single = 0;//单一值

                // data1 is a double copy of the spectrum for the baseline fit, which takes
                // double[].
                for (int i = 0; i < data_length; i++)
                {
                    data1[i] = data[i];
                }
                keypoints.Clear();
                //产生左移的数组
                for (int i = 0; i < length - 1; i++)
                {
                    shift_l[i] = (float)data[i + 1];
                }
                shift_l[length - 1] = (float)data[length - 1];
                for (int i = 0; i < length - 2; i++)
                {
                    shift_r[i] = (float)data[i + 2];
                }
                shift_r[length - 2] = shift_r[length - 1] = (float)data[length - 1];
                for (int i = 0; i < length; i++)
                {
                    // Same second difference as in GenerateKeypointList. shift_l and shift_r are
                    // float copies of data shifted by one and by two.
                    diff[i] = (float)(shift_r[i] - shift_l[i] - (shift_l[i] - data[i]));
                }
                //计算整个频谱内噪声值，作为噪声的参考值
                //在各段里面找到一个方差最小值
                length_segment = Form1.CCD_DATA_PACK_SIZE / segment_count;
                // The line above also rewrites the static length_segment, which
                // GenerateKeypointList later uses for its own segment count. Example: 3648 points
                // give 3648 / 40 = 91 samples per segment.
                float[] sigmaList = new float[length];//std信息
                // Seeding with segment 0's std keeps kk at 0 unless a later segment is strictly
                // quieter, so among equal values the earliest segment wins.
                sigma_min = std(diff, 0, length_segment - 1);
                // Only segment_count - 1 segments (39) are scored. Noise is taken from the
                // quietest second-difference segment, on the view that it holds no peaks.
                for (int i = 0; i < segment_count - 1; i++)
                {
                    float stdd = std(diff, i * length_segment, (i + 1) * length_segment - 1);
                    sigmaList[i] = stdd;
                }
                int kk = 0;
                for (int i = 0; i < segment_count - 1; i++)
                {
                    if (sigmaList[i] < sigma_min)
                    {
                        sigma_min = sigmaList[i];
                        kk = i;
                    }
                }
                float mean = 0;
                int start = length_segment * kk;
                int end = length_segment * (kk + 1);
                float sum = 0.0f;
                // end is exclusive here, so the mean covers the same samples that std used for
                // segment kk.
                for (int i = start; i < end; i++)
                {
                    sum = sum + diff[i];
                }
                mean = (sum / (end - start));
                // diff_top_figure refers to the same array as diff, so the clipping below rewrites
                // diff in place.
                diff_top_figure = diff;
                // Values more than 4 sigma from the quiet-segment mean are replaced by that mean,
                // so peaks do not inflate the whole-spectrum noise estimate computed next.
                for (int i = 0; i < start; i++)
                {
                    // Only samples outside the quiet segment are clipped. Example: mean 0 and
                    // sigma_min 5 replace any diff value above 20 or below -20 with 0.
                    if (diff_top_figure[i] > (mean + 4 * sigma_min) || diff_top_figure[i] < (mean - 4 * sigma_min))
                        diff_top_figure[i] = mean;
                }
                for (int i = end; i < length; i++)
                {
                    if (diff_top_figure[i] > (mean + 4 * sigma_min) || diff_top_figure[i] < (mean - 4 * sigma_min))
                        diff_top_figure[i] = mean;
                }
                // sigma_Single is the noise level used to normalise every peak score below. A
                // value of zero would turn those scores into infinity or NaN.
                sigma_Single = std(diff_top_figure, 0, length - 1);
                // The baseline routine gets the double copy. Its result, read for shift_l.Length
                // entries, seeds shift_l, which from here on is the smoothing buffer and no longer
                // a shifted copy.
                double[] baseline = FittingFunct.NewBaselineCorrectionInt2(data1, length);
                double[] p2 = new double[length];
                // p_avg holds the current pass with one extra slot at each end. The extra slots
                // repeat the first and last samples.
                float[] p_avg = new float[length + 2];
                for (int i = 0; i < shift_l.Length; i++)
                {
                    shift_l[i] = (float)baseline[i];
                }
                float fcechazhi = 0.0f;
                int shuzhulength = length;
                int timescount = 50;
                // Runs a 3-point moving average with the end values repeated, for at most 50
                // passes. fcechazhi keeps growing across passes, and smoothing stops once the
                // accumulated squared change exceeds length * sigma_Single^2.
                for (int q = 0; q < timescount; q++)
                {
                    for (int i = 0; i < shuzhulength; i++)
                    {
                        p_avg[i + 1] = shift_l[i];
                    }
                    p_avg[0] = shift_l[0];
                    p_avg[shuzhulength + 1] = shift_l[shuzhulength - 1];
                    for (int i = 0; i < shuzhulength; i++)
                    {
                        // Each new value is the mean of the previous pass at i-1, i and i+1. tmp
                        // compares it with p_avg[i], the previous pass's sample one position to
                        // the left.
                        shift_r[i] = (p_avg[i] + p_avg[i + 1] + p_avg[i + 2]) / 3;
                        float tmp = shift_r[i] - p_avg[i];
                        fcechazhi = fcechazhi + (float)Math.Pow(tmp, 2);
                    }
                    // Example: length 1000 and sigma_Single 2 stop the smoothing once fcechazhi
                    // passes 4000. If sigma_Single is 0, the ratio is infinity, which breaks after
                    // one pass, or NaN when nothing changed, which lets all 50 passes run.
                    if ((fcechazhi / ((float)Math.Pow(sigma_Single, 2))) > shuzhulength)
                    {
                        break;
                    }
                    for (int k = 0; k < shuzhulength; k++)
                    {
                        shift_l[k] = shift_r[k];
                    }
                }
                // p2 takes the last computed pass. When the loop breaks, that pass is in shift_r
                // and was never copied back to shift_l.
                for (int k = 0; k < shuzhulength; k++)
                {
                    p2[k] = shift_r[k];
                }
                // windowWidth is the number of half-widths tried. windowwidth2 sets both the
                // first-pass vote threshold (10 / 1.3) and the second-pass sum threshold (10).
                int windowWidth = 20;
                int windowwidth2 = 10;
                float windowThreshold = windowwidth2 / 1.3f;
                double[,] RCoefrc = new double[windowWidth, length];
                double[,] Cvalue = new double[windowWidth, length];
                int[,] keypointres = new int[windowWidth, length];
                // For each half-width w = windex+1 from 1 to 20, a point scores its drop to the
                // samples w away on each side; a rise on either side counts 1.5 times against it.
                // Example: p2 = 100 with neighbours 80 and 90 scores 20 + 10 = 30; with neighbours
                // 80 and 110 it scores 20 - 15 = 5.
                for (int windex = 0; windex < windowWidth; windex++)
                {
                    int windowi = windex + 1;
                    // Points closer than windowi to either end are skipped and keep a score of 0
                    // for that width.
                    for (int i = windowi; i < length - windowi; i++)
                    {
                        double va = p2[i] - p2[i - windex - 1];
                        if (va < 0)
                        {
                             va = va * 1.5;
                        }
                        double vb = p2[i] - p2[i + windex + 1];
                        if (vb < 0)
                        {
                            vb = vb * 1.5;
                        }
                        RCoefrc[windex, i] = va + vb;
                        Cvalue[windex, i] = RCoefrc[windex, i] / sigma_Single;
                    }
                    float[] temp = new float[length];
                    for (int k = 0; k < length; k++)
                    {
                        temp[k] = (float)Cvalue[windex, k];
                    }
                    // Robust threshold: the median absolute score divided by 0.6745 estimates a
                    // standard deviation, and 3 times that is the cut. The zeros left outside the
                    // computed range also enter the median.
                    double L_mad = Median(abs(temp)) / 0.6745 * 3;
                    // The upper bound keeps i + 1 inside the computed range. A vote needs a strict
                    // local maximum above L_mad. Example: if the median absolute score is 1, L_mad
                    // is about 4.45.
                    for (int i = windowi; i < length - windowi - 1; i++)
                    {
                        if (Cvalue[windex, i] > Cvalue[windex, i + 1] && Cvalue[windex, i] > Cvalue[windex, i - 1] && Cvalue[windex, i] > L_mad)
                            keypointres[windex, i] = 1;
                    }
                }

                // Counts how many of the 20 widths marked each point as a local maximum.
                int[] keypointres2 = new int[shuzhulength];
                // Counts are per point across the 20 widths. A point can get a vote from width w
                // only when w ≤ i and i < length - w - 1.
                int keypointres_rows = keypointres.GetLength(0);
                int markCount = 0;
                for (int i = 0; i < shuzhulength; i++)
                {
                    for (int j = 0; j < keypointres_rows; j++)
                    {
                        markCount = markCount + keypointres[j, i];
                    }
                    keypointres2[i] = markCount;
                    markCount = 0;
                }
                List<int> Result_first_index = new List<int>();
                for (int i = 0; i < shuzhulength; i++)
                {
                    // windowThreshold is 10 / 1.3 ≈ 7.69, so a point needs at least 8 of the 20
                    // width votes.
                    if (keypointres2[i] > (windowThreshold))
                    {
                        // Eight votes need widths 1 through 8 to be valid at i, so i ≥ 8 and i ≤
                        // length - 10. The windows i-3..i+2 and i-3..i+5 used here therefore stay
                        // inside the arrays.
                        double bb = p2[i - 3];
                        int index = i - 3;
                        // Picks the highest smoothed sample among i-3 through i+2. Because of >=,
                        // a tie goes to the later index.
                        for (int j = i - 3; j < i + 3; j++)
                        {
                            if (p2[j] >= bb)
                            {
                                bb = p2[j];
                                index = j;
                            }
                        }
                        Result_first_index.Add(index);
                        // Clears votes from i-3 through i+5 so the same peak is not reported again
                        // further along.
                        for (int j = i - 3; j < i + 6; j++)
                        {
                            keypointres2[j] = 0;
                        }
                    }

                }
                //上述是第一个画圈的结果
                List<int> Result_second_index = new List<int>();
                int secondindex = 0;
                double second_pp = 0;
                double envsum = 0;
                // After the first pass, every count above 7 has been set to zero, so this pass
                // sees at most 7 votes per point. Example: neighbouring counts of 0, 6, 5 and 0
                // sum to 11 and pass.
                for (int i = 5; i < shuzhulength - 5; i++)
                {
                    // Second pass: sums the votes over the four points i-2 through i+1 and accepts
                    // when the total exceeds 10. This catches peaks whose votes are spread over
                    // neighbouring points.
                    for (int j = i - 2; j < i + 2; j++)
                    {
                        envsum = envsum + keypointres2[j];
                    }
                    if (envsum > (windowwidth2))
                    {
                        second_pp = p2[i - 3];
                        secondindex = i - 3;
                        for (int j = i - 3; j < i + 3; j++)
                        {
                            // Strict < keeps the earliest of equal highest samples, whereas the
                            // first pass's >= keeps the latest.
                            if (second_pp < p2[j])
                            {
                                second_pp = p2[j];
                                secondindex = j;
                            }
                        }
                        Result_second_index.Add(secondindex);
                        // Clears i-2..i+5, so the next windows, which overlap this one, do not
                        // count the same votes again. i stops at length - 6, so i + 5 stays inside
                        // the array.
                        for (int j = i - 2; j < i + 6; j++)
                        {
                            keypointres2[j] = 0;
                        }
                    }

                    envsum = 0;
                }
                // Union drops indices found by both passes. keypoints is sorted afterwards, so the
                // order here does not matter.
                Result_first_index = Result_first_index.Union(Result_second_index).ToList();
                List<int> final_lis = new List<int>();
                List<int> final_last_lis = new List<int>();
                for (int i = 0; i < Result_first_index.Count; i++)
                {
                    final_lis.Add(Result_first_index[i]);
                }
                keypoints.Clear();
                for (int i = 0; i < final_lis.Count; i++)
                {
                    // The cut is on raw data at the peak index; NewGenerateKeypointList_ applies
                    // it to the smoothed p2 instead.
                    if (data[final_lis[i]] > PeakThreshold)
                    {
                        final_last_lis.Add(final_lis[i]);
                    }
                }
                final_lis.Clear();
                for (int i = 0; i < final_last_lis.Count; i++)
                {
                    keypoints.Add(final_last_lis[i]);
                }
                keypoints.Sort();
                final_last_lis.Clear();
                return true;
            }
            catch
            {
                return false;
            }
        }
        //====================================================
        //计算日噪音 频谱上没有拟合出秦曲线的部分 需要判断 这个功能函数实现的是一个数组的噪音值的寻找
        //====================================================      
        public static float NoiseSignalSingular(float[] data)
        {
            // Repeats the noise estimate of NewGenerateKeypointList and returns its whole-spectrum
            // value: the std of the second difference after values beyond 4 sigma of the quietest
            // segment have been replaced. It also rewrites the static length_segment. data needs
            // at least Form1.CCD_DATA_PACK_SIZE values.
            int data_length = Form1.CCD_DATA_PACK_SIZE;
            int length = data_length;
            double[] data1 = new double[length];
            float[] shift_l = new float[length];
            float[] shift_r = new float[length];
            float[] diff = new float[length];
            float[] diff_top_figure = new float[length];
            float sigma_min = 65536;
            int segment_count = 40;

            for (int i = 0; i < data_length; i++)
            {
                data1[i] = data[i];
            }
            //产生左移的数组
            for (int i = 0; i < length - 1; i++)
            {
                shift_l[i] = (float)data[i + 1];
            }
            shift_l[length - 1] = (float)data[length - 1];
            for (int i = 0; i < length - 2; i++)
            {
                shift_r[i] = (float)data[i + 2];
            }
            shift_r[length - 2] = shift_r[length - 1] = (float)data[length - 1];
            for (int i = 0; i < length; i++)
            {
                diff[i] = (float)(shift_r[i] - shift_l[i] - (shift_l[i] - data[i]));
            }
            //计算整个频谱内噪声值，作为噪声的参考值
            //在各段里面找到一个方差最小值
            length_segment = Form1.CCD_DATA_PACK_SIZE / segment_count;
            float[] sigmaList = new float[length];//std信息
            sigma_min = std(diff, 0, length_segment - 1);
            for (int i = 0; i < segment_count - 1; i++)
            {
                float stdd = std(diff, i * length_segment, (i + 1) * length_segment - 1);
                sigmaList[i] = stdd;
            }
            int kk = 0;
            for (int i = 0; i < segment_count - 1; i++)
            {
                if (sigmaList[i] < sigma_min)
                {
                    sigma_min = sigmaList[i];
                    kk = i;
                }
            }
            float mean = 0;
            int start = length_segment * kk;
            int end = length_segment * (kk + 1);
            float sum = 0.0f;
            for (int i = start; i < end; i++)
            {
                sum = sum + diff[i];
            }
            mean = (sum / (end - start));
            // Aliases diff, so the clipping changes diff itself.
            diff_top_figure = diff;
            for (int i = 0; i < start; i++)
            {
                if (diff_top_figure[i] > (mean + 4 * sigma_min) || diff_top_figure[i] < (mean - 4 * sigma_min))
                    diff_top_figure[i] = mean;
            }
            for (int i = end; i < length; i++)
            {
                if (diff_top_figure[i] > (mean + 4 * sigma_min) || diff_top_figure[i] < (mean - 4 * sigma_min))
                    diff_top_figure[i] = mean;
            }
            // Clipped values are pulled to the quiet-segment mean rather than removed, so they
            // still count as samples and pull the result toward the quiet level.
            return std(diff_top_figure, 0, length - 1);
        }
        //==============================
        public static double[] Pro_Interpolation(double[] origin_signal)
        {
            // Resamples the num1 input points to exactly 2048 outputs with a Catmull-Rom cubic,
            // which passes through the input samples at whole positions. origin_signal needs at
            // least num1 values, and num1 must be at least 2.
            int num1 = Form1.CCD_DATA_PACK_SIZE;
            int num2 = 2048;
            double[] result_signal = new double[num2];
            double[] interpolSignal = new double[num1 + 3];

            decimal num3 = 0;
            if (num1 < num2)
            {
                num3 = System.Math.Round((decimal)num2 / num1);
            }
            int k;
            for (int i = 0; i < num1; i++)
            {
                // interpolSignal is offset by one: interpolSignal[i + 1] = origin_signal[i].
                interpolSignal[1 + i] = origin_signal[i];
            }
            // Ghost points extend the first and last segments linearly, so the spline has four
            // control points at both ends.
            interpolSignal[0] = 2 * origin_signal[0] - origin_signal[1];
            interpolSignal[num1 + 1] = 2 * origin_signal[num1 - 1] - origin_signal[num1 - 2];
            // This extra slot repeats the last sample and is read only as m4 for the final
            // segment.
            interpolSignal[num1 + 2] = origin_signal[num1 - 1];
            k = 0;
            // Segment i runs from interpolSignal[i] at t = 0 to interpolSignal[i + 1] at t = 1.
            // That is from origin_signal[i - 1] to origin_signal[i], or to the ghost point for the
            // last segment.
            for (int i = 1; i < num1 + 1; i++)
            {
                double m1 = interpolSignal[i - 1];
                double m2 = interpolSignal[i];
                double m3 = interpolSignal[i + 1];
                double m4 = interpolSignal[i + 2];
                // Output k sits at input position (k + 1) * num1 / num2 and is computed in the
                // segment that contains it. Example: num1 = 1024 puts k = 0 at 0.5 and k = 1 at
                // 1.0. k = 2047 lands at 1024, one step past the last sample, where the curve
                // equals the linear ghost value.
                for (; k < num2 && (k + 1) * num1 <= i * num2; k++)
                {
                    double xIndex = (double)((k + 1) * num1 - (i - 1) * num2) / num2;//0到1之间的点
                    double y1 = xIndex * xIndex;
                    double y2 = y1 * xIndex;
                    // At t = 0 the cubic gives m2 and at t = 1 it gives m3. Its end slopes are (m3
                    // - m1) / 2 and (m4 - m2) / 2, so neighbouring segments join smoothly.
                    double resyy = 0.5 * ((2 * m2) + ((-m1) + m3) * xIndex + ((2 * m1) - (5 * m2) + 4 * m3 - m4) * y1 + ((-m1) + 3 * m2 - 3 * m3 + m4) * y2);
                    result_signal[k] = resyy;
                }

            }
            return result_signal;
        }
        /// <summary>
        /// Same detector as NewGenerateKeypointList, with the length passed in as len (data must
        /// hold at least len values). The found peaks are then refined by correlating with a
        /// 7-point peak shape.
        /// </summary>
        public static bool NewGenerateKeypointList_(float[] data, int PeakThreshold,int len)
        {
            try
            {
                Application.DoEvents();
                // The steps up to the vote passes follow NewGenerateKeypointList. Here the length,
                // the segment size and the static length_segment all come from len. Example: len
                // 2048 gives 51-sample segments.
                int data_length = len;
                int length = data_length;
                double[] data1 = new double[length];
                float[] shift_l = new float[length];
                float[] shift_r = new float[length];
                float[] diff = new float[length];
                float[] diff_top_figure = new float[length];
                float sigma_min = 65536;
                int segment_count = 40;
                float sigma_Single = 0;//单一值

                for (int i = 0; i < data_length; i++)
                {
                    data1[i] = data[i];
                }
                keypoints.Clear();
                //产生左移的数组
                for (int i = 0; i < length - 1; i++)
                {
                    shift_l[i] = (float)data[i + 1];
                }
                shift_l[length - 1] = (float)data[length - 1];
                for (int i = 0; i < length - 2; i++)
                {
                    shift_r[i] = (float)data[i + 2];
                }
                shift_r[length - 2] = shift_r[length - 1] = (float)data[length - 1];
                for (int i = 0; i < length; i++)
                {
                    diff[i] = (float)(shift_r[i] - shift_l[i] - (shift_l[i] - data[i]));
                }
                //在各段里面找到一个方差最小值
                length_segment = data_length / segment_count;
                float[] sigmaList = new float[length];//std信息
                sigma_min = std(diff, 0, length_segment - 1);
                for (int i = 0; i < segment_count - 1; i++)
                {
                    float stdd = std(diff, i * length_segment, (i + 1) * length_segment - 1);
                    sigmaList[i] = stdd;
                }
                int kk = 0;
                for (int i = 0; i < segment_count - 1; i++)
                {
                    if (sigmaList[i] < sigma_min)
                    {
                        sigma_min = sigmaList[i];
                        kk = i;
                    }
                }
                float mean = 0;
                int start = length_segment * kk;
                int end = length_segment * (kk + 1);
                float sum = 0.0f;
                for (int i = start; i < end; i++)
                {
                    sum = sum + diff[i];
                }
                mean = (sum / (end - start));
                diff_top_figure = diff;
                for (int i = 0; i < start; i++)
                {
                    if (diff_top_figure[i] > (mean + 4 * sigma_min) || diff_top_figure[i] < (mean - 4 * sigma_min))
                        diff_top_figure[i] = mean;
                }
                for (int i = end; i < length; i++)
                {
                    if (diff_top_figure[i] > (mean + 4 * sigma_min) || diff_top_figure[i] < (mean - 4 * sigma_min))
                        diff_top_figure[i] = mean;
                }
                sigma_Single = std(diff_top_figure, 0, length - 1);

                double[] baseline = FittingFunct.NewBaselineCorrectionInt2(data1, length);
                double[] p2 = new double[length];
                float[] p_avg = new float[length + 2];
                for (int i = 0; i < shift_l.Length; i++)
                {
                    shift_l[i] = (float)baseline[i];
                }
                float fcechazhi = 0.0f;
                int shuzhulength = length;
                int timescount = 50;
                for (int q = 0; q < timescount; q++)
                {
                    for (int i = 0; i < shuzhulength; i++)
                    {
                        p_avg[i + 1] = shift_l[i];
                    }
                    p_avg[0] = shift_l[0];
                    p_avg[shuzhulength + 1] = shift_l[shuzhulength - 1];
                    for (int i = 0; i < shuzhulength; i++)
                    {
                        shift_r[i] = (p_avg[i] + p_avg[i + 1] + p_avg[i + 2]) / 3;
                        float tmp = shift_r[i] - p_avg[i];
                        fcechazhi = fcechazhi + (float)Math.Pow(tmp, 2);
                    }
                    if ((fcechazhi / ((float)Math.Pow(sigma_Single, 2))) > shuzhulength)
                    {
                        break;
                    }
                    for (int k = 0; k < shuzhulength; k++)
                    {
                        shift_l[k] = shift_r[k];
                    }
                }
                for (int k = 0; k < shuzhulength; k++)
                {
                    p2[k] = shift_r[k];
                }
                int windowWidth = 20;
                int windowwidth2 = 10;
                float windowThreshold = windowwidth2 / 1.3f;
                double[,] RCoefrc = new double[windowWidth, length];
                double[,] Cvalue = new double[windowWidth, length];
                int[,] keypointres = new int[windowWidth, length];
                for (int windex = 0; windex < windowWidth; windex++)
                {
                    int windowi = windex + 1;
                    for (int i = windowi; i < length - windowi; i++)
                    {
                        double va = p2[i] - p2[i - windex - 1];
                        if (va < 0)
                        {
                            va = va * 1.5;
                        }
                        double vb = p2[i] - p2[i + windex + 1];
                        if (vb < 0)
                        {
                            vb = vb * 1.5;
                        }
                        RCoefrc[windex, i] = va + vb;
                        Cvalue[windex, i] = RCoefrc[windex, i] / sigma_Single;
                    }
                    float[] temp = new float[length];
                    for (int k = 0; k < length; k++)
                    {
                        temp[k] = (float)Cvalue[windex, k];
                    }
                    double L_mad = Median(abs(temp)) / 0.6745 * 3;
                    for (int i = windowi; i < length - windowi - 1; i++)
                    {
                        if (Cvalue[windex, i] > Cvalue[windex, i + 1] && Cvalue[windex, i] > Cvalue[windex, i - 1] && Cvalue[windex, i] > L_mad)
                            keypointres[windex, i] = 1;
                    }
                }

                int keypointres_rows = keypointres.GetLength(0);
                int markCount = 0;
                // Vote counts are kept in a List here. The two passes below use the same bounds
                // and clearing ranges as in NewGenerateKeypointList.
                List<int> keypinindexlist = new List<int>();
                for (int i = 0; i < shuzhulength; i++)
                {
                    for (int j = 0; j < keypointres_rows; j++)
                    {
                        markCount = markCount + keypointres[j, i];
                    }
                    keypinindexlist.Add(markCount);
                    markCount = 0;
                }
                List<int> Result_first_index = new List<int>();
                List<int> Result_second_index = new List<int>();
                // ff is the second-pass window sum and is reset after each i.
                int ff = 0;
                for (int i = 0; i < shuzhulength; i++)
                {
                    if (keypinindexlist[i] > (windowThreshold))
                    {
                        double bb = p2[i - 3];
                        int index = i - 3;
                        for (int j = i - 3; j < i + 3; j++)
                        {
                            if (p2[j] >= bb)
                            {
                                bb = p2[j];
                                index = j;
                            }
                        }
                        Result_first_index.Add(index);
                        for (int j = i - 3; j < i + 6; j++)
                        {
                            keypinindexlist[j] = 0;
                        }
                    }
                }

                ff = 0;
                for (int i = 5; i < shuzhulength - 5; i++)
                {
                    for (int j = i - 2; j < i + 2; j++)
                    {
                        ff = ff + keypinindexlist[j];
                    }
                    if (ff > windowwidth2)
                    {
                        double secondindex = p2[i - 3];
                        int index = i - 3;
                        for (int j = i - 3; j < i + 3; j++)
                        {
                            if (secondindex < p2[j])
                            {
                                secondindex = p2[j];
                                index = j;
                            }
                        }
                        Result_second_index.Add(index);
                        for (int j = i - 2; j < i + 6; j++)
                        {
                            keypinindexlist[j] = 0;
                        }
                    }
                    ff = 0;
                }


                Result_first_index = Result_first_index.Union(Result_second_index).ToList();
                List<int> final_lis = new List<int>();
                List<int> final_last_lis = new List<int>();
                List<int> helpv = new List<int>();
                for (int i = 0; i < Result_first_index.Count; i++)
                {
                    final_lis.Add(Result_first_index[i]);
                }
                keypoints.Clear();
                for (int i = 0; i < final_lis.Count; i++)
                {
                    // Threshold on the smoothed spectrum p2, not on the raw data.
                    if (p2[final_lis[i]] > PeakThreshold)
                    {
                        final_last_lis.Add(final_lis[i]);
                    }
                }
                final_lis.Clear();
                for (int i = 0; i < final_last_lis.Count; i++)
                {
                    keypoints.Add(final_last_lis[i]);
                }
                final_last_lis.Clear();
                //====================================================================
                /*  增加峰去头去尾功能 可以把原始峰附近的值作为窗口数据 进行一次计算 直接求出峰去头去尾后的大概数据位置*/
                //====================================================================
                int xx = keypoints.Count;
                keypoints.Sort();
                //虽然实际峰全是存起来了，但是要一个一个取出来做处理
                double[] wave_list = new double[7] { 3246, 6065, 8824, 10000, 8824, 6065, 3246 };
                int l_wave = wave_list.Length;
                // len_wave is 3, the half-width of the template.
                int len_wave = (l_wave-1) / 2;
                List<double> data_list = new List<double>();
                // Pads p2 so data_list[k] equals p2[k-3] for the body: 3 leading samples
                // (p2[0..2]), all of p2, then the last len_wave+1 samples.
                for (int i = 0; i < len_wave;i++)
                {
                    data_list.Add(p2[i]);
                }
                for (int i = 0; i < length;i++)
                {
                    data_list.Add(p2[i]);
                }
                // The tail adds len_wave + 1 = 4 samples, so data_list has length + 7 entries. The
                // window for offset j ends at data_list index centerIndex + j + 6, which needs
                // centerIndex + j ≤ length.
                for (int i = length-len_wave-1;i<length;i++)
                {
                    data_list.Add(p2[i]);
                }



                // searchStart holds the best position of the last keypoint examined, whether or
                // not that peak passed the 0.4 test. It keeps its value when no correlation is
                // positive.
                int searchStart = 0;
                for (int i = 0; i < xx; i++)
                {
                    double newAvgV = 0;
                    int centerIndex = keypoints[i];
                    // A keypoint within 10 samples of the last refined position is taken as the
                    // same peak and skipped. Because searchStart starts at 0, keypoints below
                    // index 10 are always skipped.
                    if ((centerIndex-searchStart)>=10)//上次处理峰的索引值和这次搜寻的峰索引接近就可退出 认为是一个峰
                    {
                        List<double> collection_gain_value_result = new List<double>();
                        // Offsets run from 0 to 6 only, so a refined position lies between the
                        // keypoint and six samples to its right.
                        for (int j = 0; j < 7; j++)
                        {
                            // Simplifies to l_wave, i.e. 7. For offset j the window starts at
                            // data_list index centerIndex+j, which covers p2 indices
                            // centerIndex+j-3 through centerIndex+j+3, centred on the position kept.
                            int data_list_length = centerIndex + j + l_wave - 1 - (centerIndex + j - 1);
                            double[] data_list_single = new double[data_list_length];
                            int index = centerIndex + j;
                            for (int k = 0; k < data_list_length; k++)
                            {
                                data_list_single[k] = data_list[index];
                                index += 1;
                            }
                            double corr = getCorr(data_list_single, 0, data_list_single.Length - 1, wave_list, 0, wave_list.Length - 1);
                            collection_gain_value_result.Add(corr);
                            //基于以上已经得到了7个相关系数的一个数组 可求出最大值位置
                            if (newAvgV < corr)
                            {
                                newAvgV = corr;
                                searchStart = centerIndex + j;
                            }
                        }
                        // A peak is kept only if its best template correlation exceeds 0.4.
                        if (newAvgV > 0.4)//认为已经出现了大于窗口的峰值点  通过限定条件求出每个峰值点的位置
                        {
                            helpv.Add(searchStart);
                        }
                        collection_gain_value_result.Clear();
                    }
                }
                // Each kept position is at least 10 beyond the previous searchStart, and
                // refinement only moves right. The new keypoints are therefore ascending and at
                // least 10 samples apart.
                keypoints.Clear();
                for (int i=0;i<helpv.Count;i++)
                {
                    keypoints.Add(helpv[i]);
                }
                helpv.Clear();

                return true;
            }
            catch
            {
                return false;
            }
        }
        //==================================================================
        //寻找到使得目录函数最小的索引
        //==================================================================
        public static int find_min(double[] array)
        {
            // Returns the index of the first smallest value, or -1 for an empty array. Strict >
            // keeps the earlier index on ties.
            double min = 0;
            int min_index = -1;
            if (array.Length != 0)
            {
                min = array[0];
                min_index = 0;
                for (int i = 0; i < array.Length; i++)
                {
                    if (min > array[i])
                    {
                        min_index = i;
                        min = array[i];
                    }
                    // DoEvents runs once per element, so pending UI messages are handled during
                    // the scan.
                    Application.DoEvents();
                }
            }
            return min_index;
        }
        //==================================================================
        //找出指定vlist中最大值
        //==================================================================
        private static float[] maxnumbuff = new float[2];
        /// <summary>
        /// Index of the first maximum, or -1 when the list is empty. Works through a shared static
        /// buffer, so two calls must not overlap.
        /// </summary>
        public static int Find_Maxnumber(List<float> array)
        {
            int SaveIndex = -1;
            if (array.Count != 0)
            {
                maxnumbuff[0] = array[0];
                SaveIndex = 0;
                for (int i = 0; i < array.Count; i++)
                {
                    // Strict < keeps the first maximum when values are equal.
                    if (maxnumbuff[0] < array[i])
                    {
                        SaveIndex = i;
                        maxnumbuff[0] = array[i];
                    }
                    Application.DoEvents();
                }
            }
            return SaveIndex;                                   //返回最大值位置
        }
        //==================================================================
        //找出最大值的位置
        //==================================================================
        public static int Find_Maxindex(double[] array)
        {
            // Same scan as find_min with the comparison reversed and without DoEvents, so the
            // first maximum wins.
            double max = 0;
            int max_index = -1;
            if (array.Length != 0)
            {
                max = array[0];
                max_index = 0;
                for (int i = 0; i < array.Length; i++)
                {
                    if (max < array[i])
                    {
                        max_index = i;
                        max = array[i];
                    }
                }
            }
            return max_index;
        }
        //====================================================
        //读取文本文件  读取的结果是一个数据表类型
        //====================================================
        public static string historypath = "History_Data_Gallavio.txt";
        /// <summary>
        /// Reads a '%'-separated text file; the first line supplies the column names. A data line
        /// with more fields than the header makes Rows.Add throw. Encoding.Default is the system
        /// ANSI code page.
        /// </summary>
        public static DataTable Opendatatxt(string fileName)
        {
            DataTable dt = new DataTable();//创建一个DataTable
            // FileMode.Open throws when the file does not exist. There is no catch here, so the
            // exception reaches the caller.
            FileStream fs = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            StreamReader sr = new StreamReader(fs, System.Text.Encoding.Default);
            //记录每次读取的一行记录
            string strLine = "";
            //记录每行记录中的各字段内容
            string[] aryLine = null;
            int columnCount = 0;
            //标示列数
            bool IsFirst = true;
            //逐行读取CSV中的数据
            while ((strLine = sr.ReadLine()) != null)
            {
                // A line with no '%' becomes a single field, and an empty line becomes one empty
                // field.
                aryLine = strLine.Split('%');//安%分开  这样处理一下
                if (IsFirst == true)
                {
                    IsFirst = false;
                    // The header fixes the column count. DataColumnCollection throws on a repeated
                    // column name.
                    columnCount = aryLine.Length;
                    //创建列
                    for (int i = 0; i < columnCount; i++)
                    {
                        DataColumn dc = new DataColumn(aryLine[i]);
                        dt.Columns.Add(dc);
                    }
                }
                else
                {
                    DataRow dr = dt.NewRow();
                    // Each data line needs at least columnCount fields; a shorter line fails on
                    // aryLine[j].
                    for (int j = 0; j < columnCount; j++)
                    {
                        dr[j] = aryLine[j];
                    }
                    // The row values come from aryLine in column order.
                    dt.Rows.Add(aryLine);
                }
            }
            sr.Close();
            fs.Close();
            return dt;
        }

        //保存物质参数
        public static void WirteStdData(string name, string dangerlevel, float[] originalydata, int[] finalxdata)
        {
            List<int> lis;
            lis = new List<int>();
            // Peaks are found with a raw-intensity threshold of 2000, and then indices of 195 or
            // below are dropped. keypoints is left holding the filtered list.
            GenerateKeypointList(originalydata, 2000);
            lis.AddRange(keypoints);
            keypoints.Clear();
            for (int i = 0; i < lis.Count; i++)
            {
                if (lis[i] > 195)
                {
                    keypoints.Add(lis[i]);
                }
            }
            int keypointsnum_tmp = keypoints.Count;
            // Appends one record in the layout LoadStdData parses: a header of name, count and
            // level with three-space gaps, then one peak index per line. name and dangerlevel need
            // to be free of whitespace, because readers split the header on whitespace runs.
            StreamWriter wr1 = new StreamWriter("Standard_Data_Gallavio.txt", true, System.Text.Encoding.Default);
            wr1.WriteLine(name + "   " + keypointsnum_tmp.ToString() + "   " + dangerlevel);
            for (int i = 0; i < keypointsnum_tmp; i++)
            {
                wr1.WriteLine(keypoints[i].ToString());
            }
            wr1.Close();

        }
        //保存物质参数
        public static void WirteMaterialData(string dataname, string formula, string type, string describe, string scantime, string nowtime)
        {
            // Appends one '%'-separated line of six fields in the order DisplayDataMessage and
            // Opendatatxt read back. A '%' inside a field would shift every later column.
            StreamWriter wrf = new StreamWriter("Raman_Material.txt", true, System.Text.Encoding.Default);
            wrf.WriteLine(dataname + "%" + formula + "%" + type + "%" + describe + "%" + scantime + "%" + nowtime);
            wrf.Close();
        }
        //=============================================================
        //保存历史试验
        //=============================================================
        public static void WirteHistoryTest(string userbz, string jftime, string ldpower, string iscold, string isjixian, string mode, string averagenumber, string phkaiguan,string testtime)
        {
            // Same append pattern with nine '%'-separated fields. Append mode creates the file
            // when it does not exist.
            StreamWriter wrf = new StreamWriter("Raman_History.txt", true, System.Text.Encoding.Default);
            wrf.WriteLine(userbz + "%" + jftime + "%" + ldpower + "%" + iscold + "%" + isjixian + "%" + mode + "%" + averagenumber + "%" + phkaiguan + "%" + testtime);
            wrf.Close();
        }


        //=============================================================
        //保存物质参数 本地映射之后没有权限编辑
        //=============================================================
        public static int FindSameData(string name, string filepath, bool flag)
        {
            try
            {
                List<string> lis;
                lis = new List<string>();
                lis.Clear();
                StreamReader SReader;
                // The whole file is read into memory first, so the rewrite below works from that
                // snapshot.
                SReader = new StreamReader(filepath, System.Text.Encoding.Default);
                lis.RemoveRange(0, lis.Count);
                while (!SReader.EndOfStream)
                {
                    Application.DoEvents();
                    lis.Add(SReader.ReadLine());
                }
                SReader.Close();
                string[] lis_arrt = new string[lis.Count];
                // lis_arrt_index stays -1 unless a line's first whitespace field equals name
                // exactly. String == compares ordinally and is case-sensitive.
                int lis_arrt_index = -1;
                for (int i = 0; i < lis.Count; i++)
                {
                    lis_arrt[i] = lis[i];
                    // No break: the last line whose first field is name wins.
                    if (Regex.Split(lis_arrt[i], @"\s+")[0] == name)
                    {
                        lis_arrt_index = i;
                    }
                }
                // A missing name returns 0, the same code as a successful removal.
                if (lis_arrt_index == -1)
                {
                    return 0;
                }
                else
                {
                    if (flag == true)
                    {
                        // flag true removes only the matching header line; the other branch
                        // removes the header plus its count of peak lines.
                        lis.RemoveAt(lis_arrt_index);
                        // Opening a hidden file with FileMode.Create, as File.WriteAllLines does,
                        // throws UnauthorizedAccessException. The attribute is cleared before the
                        // write and restored afterwards.
                        File.SetAttributes(filepath, FileAttributes.Normal);
                        File.WriteAllLines(filepath, lis.ToArray(), System.Text.Encoding.Default);
                        File.SetAttributes(filepath, FileAttributes.Hidden);
                        return 0;
                    }
                    else
                    {
                        // The user is asked before anything is overwritten. Cancel returns -1 and
                        // leaves the file unchanged.
                        if (MessageBox.Show("此物质已存在，是否覆盖！ ", " 温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        {
                            Application.DoEvents();
                            string[] strlines = Regex.Split(lis[lis_arrt_index], @"\s+");
                            // The second whitespace field of a header line is its peak count;
                            // header plus count lines are removed starting at that header.
                            int datacount = int.Parse(strlines[1]);
                            // Each RemoveAt at the same index pulls the next line up, so datacount
                            // + 1 calls remove the header and its peaks; a count of 3 removes 4
                            // lines. A non-numeric count, or fewer remaining lines than counted,
                            // throws into the catch before anything is written.
                            for (int i = 0; i < datacount + 1; i++)
                            {
                                lis.RemoveAt(lis_arrt_index);
                            }
                            File.SetAttributes(filepath, FileAttributes.Normal);
                            File.WriteAllLines(filepath, lis.ToArray(), System.Text.Encoding.Default);
                            File.SetAttributes(filepath, FileAttributes.Hidden);
                            return 0;
                        }
                        else
                        {
                            return -1;
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                // Any failure, such as a missing file, is shown in a message box and reported as
                // -1.
                System.Windows.Forms.MessageBox.Show(excep.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }
        //===============================
        //数据库中删除指定文本
        //===============================
        public static int deletedata(string name)
        {
            try
            {
                // Works on the fixed reference file. It removes, without asking, the last record
                // whose first field equals name: the header plus its counted peak lines.
                string path = "Standard_Data_Gallavio.txt";
                List<string> lis;
                lis = new List<string>();
                lis.Clear();
                StreamReader SReader;
                SReader = new StreamReader(path, System.Text.Encoding.Default);
                lis.RemoveRange(0, lis.Count);
                while (!SReader.EndOfStream)
                {
                    Application.DoEvents();
                    lis.Add(SReader.ReadLine());
                }
                SReader.Close();
                string[] lis_arrt = new string[lis.Count];
                int lis_arrt_index = -1;
                for (int i = 0; i < lis.Count; i++)
                {
                    lis_arrt[i] = lis[i];
                    if (Regex.Split(lis_arrt[i], @"\s+")[0] == name)
                    {
                        lis_arrt_index = i;
                    }
                }
                if (lis_arrt_index == -1)
                {
                    // Unlike FindSameData, a missing name here returns -1.
                    return -1;
                }
                else
                {
                    string[] strlines = Regex.Split(lis[lis_arrt_index], @"\s+");
                    // A non-numeric count, or a count larger than the remaining lines, throws and
                    // is reported through the catch.
                    int datacount = int.Parse(strlines[1]);
                    for (int i = 0; i < datacount + 1; i++)
                    {
                        lis.RemoveAt(lis_arrt_index);
                    }
                    // The file is rewritten only after the removal in memory has succeeded.
                    File.WriteAllLines(path, lis.ToArray(), System.Text.Encoding.Default);
                    return 0;
                }
            }
            catch (Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }
        //============================================================
        //查找以指定名称开头的第一行的索引
        //============================================================
        public static int Findputuindex(string name, string filepath)
        {
            // Returns the index of the first line that begins with name, or -1 when none matches
            // or reading fails. StartsWith(string) compares with the current culture and matches
            // prefixes, so a shorter name matches the start of a longer one.
            try
            {
                List<string> lis;
                lis = new List<string>();
                lis.Clear();
                StreamReader SReader;
                SReader = new StreamReader(filepath, System.Text.Encoding.Default);
                lis.RemoveRange(0, lis.Count);
                while (!SReader.EndOfStream)
                {
                    Application.DoEvents();
                    lis.Add(SReader.ReadLine());
                }
                SReader.Close();
                string[] lis_arrt = new string[lis.Count];
                int lis_arrt_index = -1;
                for (int i = 0; i < lis.Count; i++)
                {
                    lis_arrt[i] = lis[i];
                    if (lis_arrt[i].StartsWith(name))
                    {
                        lis_arrt_index = i;
                        // break keeps the first match; FindSameData and DisplayDataMessage keep
                        // the last.
                        break;
                    }
                }
                return lis_arrt_index;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Concatenates linecount lines from startLine with no separator; linecount below 1 reads
        /// the rest of the file. Fields are split on tabs and the last one is dropped, because each
        /// written line ends with a tab. More than 3648 fields throws.
        /// </summary>
        public static double[] ReaderLinesFromFile(string filename, int startLine, int linecount)
        {
            int thisLineNumber = 0;
            // The result always has 3648 slots, and values past the parsed count stay 0.
            double[] v_ss = new double[3648];
            StringBuilder sb = new StringBuilder();
            StreamReader sr = new StreamReader(filename);
            while (!sr.EndOfStream)
            {
                // Lines before startLine are read and thrown away; line counting starts at 0.
                if (thisLineNumber >= startLine)
                {
                    if (linecount < 1)
                    {
                        sb.Append(sr.ReadToEnd());
                    }
                    else
                    {
                        sb.Append(sr.ReadLine());
                    }
                }
                else
                {
                    sr.ReadLine();
                }
                thisLineNumber++;
                if (thisLineNumber >= (linecount + startLine))
                {
                    break;
                }
            }
            sr.Close();
            sr.Dispose();
            //下面这部分代码是将sb转换成需要的数据 需要文件中添加结尾
            string[] aryLine = null;
            int columnCount = 0;
            // Example: "1.00\t2.50\t" splits into "1.00", "2.50" and "", so two values are parsed.
            // double.Parse uses the current culture, and an empty or non-numeric field throws to
            // the caller.
            aryLine = sb.ToString().Split('\t');
            columnCount = aryLine.Length;
            for (int i = 0; i < columnCount - 1; i++)
            {
                v_ss[i] = double.Parse(aryLine[i]);
            }
            return v_ss;
        }
        //保存时间、波数、数据和暗数据 各值以制表符分隔
        public static void WirteXYData_New(string time, double[] data, double[] darkdata, string path)
        {
            // Appends four lines: the time, then the wavenumbers, intensities and dark values of
            // every point whose Form1.xwavelen is from 100 to 3500 inclusive. Each value ends with
            // a tab. The three data lines therefore have equal field counts, each ending in the
            // tab that ReaderLinesFromFile drops.
            string[] time_str = new string[4];
            time_str[0] = time;
            StreamWriter xywr = new StreamWriter(path, true, System.Text.Encoding.Default);
            xywr.WriteLine(time_str[0]);
            for (int i = 0; i < Form1.CCD_DATA_PACK_SIZE; i++)
            {
                double wavelength = Form1.xwavelen[i];
                if (wavelength >= 100 && wavelength <= 3500)
                {
                    // time_str[1..3] start as null; concatenating null with a string yields the
                    // string.
                    time_str[1] += wavelength.ToString("f2") + "\t";
                    // Intensities and dark values are rounded to whole numbers ("f0"); wavenumbers
                    // keep two decimals.
                    time_str[2] += data[i].ToString("f0") + "\t";
                    time_str[3] += darkdata[i].ToString("f0") + "\t";
                }
            }
            xywr.WriteLine(time_str[1]);
            xywr.WriteLine(time_str[2]);
            xywr.WriteLine(time_str[3]);
            xywr.Close();
        }
        public static int LoadXYData_New(string time, ref double[] xdata, ref double[] ydata)
        {
            try
            {
                // Searches the static historypath only. Records that WirteXYData_New wrote to
                // another path are found only if that path equals historypath. The dark line after
                // the intensities is not read.
                string fileaddress = historypath;
                // The wavenumbers are on the line after the time line and the intensities on the
                // one after that. A missing time gives -1, and nothing is read.
                int resultnum = Findputuindex(time, fileaddress);
                if (resultnum == -1)
                {
                    return -1;
                }
                // Both arrays are replaced by new 3648-element arrays, which is why they are
                // passed by ref. Entries beyond the stored points are 0.
                xdata = ReaderLinesFromFile(fileaddress, resultnum + 1, 1);
                ydata = ReaderLinesFromFile(fileaddress, resultnum + 2, 1);
                return 0;
            }
            catch
            {
                return -1;
            }

        }
        //==================================================================
        //保存历史记录
        //==================================================================
        public static void WirteXYData_Old(string time, double[] finalxdata, double[] originalydata)
        {
            StreamWriter wr1 = new StreamWriter("History_Data_Gallavio.txt", true, System.Text.Encoding.Default);
            // The header is the time and Form1.CCD_DATA_PACK_SIZE, separated by three spaces.
            // LoadXYData_Old reads as many point lines as that count, while this loop writes
            // originalydata.Length lines. finalxdata needs at least originalydata.Length entries.
            wr1.WriteLine(time + "   " + (Form1.CCD_DATA_PACK_SIZE).ToString("f0"));
            for (int i = 0; i < originalydata.Length; i++)
            {
                // Both columns are rounded to whole numbers, so fractional wavenumbers are not
                // kept.
                wr1.WriteLine(finalxdata[i].ToString("f0") + "   " + originalydata[i].ToString("f0"));
            }
            wr1.Close();
        }

        //==================================================================
        //查看历史记录  读取
        //==================================================================
        public static int LoadXYData_Old(string time, ref double[] xdata, ref double[] ydata)
        {
            string path = "History_Data_Gallavio.txt";
            try
            {
                // Std_Data_Tmp is the same static list that LoadStdData fills, so this call
                // replaces its contents.
                Std_Data_Tmp.Clear();
                StreamReader SReader;
                SReader = new StreamReader(path, System.Text.Encoding.Default);
                Std_Data_Tmp.RemoveRange(0, Std_Data_Tmp.Count);
                while (!SReader.EndOfStream)
                {
                    Application.DoEvents();
                    Std_Data_Tmp.Add(SReader.ReadLine());
                }
                SReader.Close();
                int data_len = ydata.Length;
                double tmp_double = -1;
                string[] strlines = new string[10];
                // The last line is never tested as a header.
                for (int i = 0; i < Std_Data_Tmp.Count - 1; i++)
                {
                    Application.DoEvents();
                    // This is a prefix match, so the first line starting with time is used.
                    if (Std_Data_Tmp[i].StartsWith(time))
                    {
                        strlines = Regex.Split(Std_Data_Tmp[i], @"\s+");
                        // The count is the third whitespace field, so the stored time must contain
                        // exactly one inner whitespace run, such as a date and a clock time. xdata
                        // and ydata must hold at least that many values.
                        data_len = int.Parse(strlines[2]);
                        i += 1;

                        //读取数据点的像素点和对应的h波段上的数值 再主函数中调用
                        for (int k = 0; k < data_len; k++)
                        {
                            strlines = Regex.Split(Std_Data_Tmp[i], @"\s+");
                            // A point line whose first two fields do not parse returns -1, with
                            // xdata and ydata partly filled. A line with leading whitespace splits
                            // into an empty first field and fails here.
                            if (!double.TryParse(strlines[0], out tmp_double))
                            {
                                return -1;
                            }
                            xdata[k] = tmp_double;
                            if (!double.TryParse(strlines[1], out tmp_double))
                            {
                                return -1;
                            }
                            ydata[k] = tmp_double;
                            i += 1;
                        }
                        i -= 1;
                        // Running past the end of the file throws inside the loop, and the catch
                        // returns -1.
                        return 0;
                    }
                }
                return -1;
            }
            catch (Exception)
            {
                return -1;
            }


        }
        //=============================================================
        //识别程序加载 standard 数据 返回最佳匹配的序号
        //=============================================================
        public static List<string> Std_Data_Tmp = new List<string>();
        /// <summary>
        /// Each LoadStdData call refills Last_Score, material_name and material_dangerlevel. They
        /// stay aligned by record index for callers to read afterwards.
        /// </summary>
        public static List<float> Last_Score = new List<float>();
        public static List<string> material_name = new List<string>();
        public static List<string> material_dangerlevel = new List<string>();
        /// <summary>
        /// Scores the sample's peaks (threshold 10) against every reference record and returns the
        /// best record's index, or -1 when the best score is below 0.5 or the file cannot be
        /// parsed. material_name, material_dangerlevel and Last_Score line up by record index.
        /// </summary>
        public static int LoadStdData(float[] originaldata, int[] finaldata, int datanum)
        {
            string path = "Standard_Data_Gallavio.txt";
            try
            {
                Std_Data_Tmp.Clear();
                StreamReader SReader;
                SReader = new StreamReader(path, System.Text.Encoding.Default);
                Std_Data_Tmp.RemoveRange(0, Std_Data_Tmp.Count);
                while (!SReader.EndOfStream)
                {
                    Application.DoEvents();
                    Std_Data_Tmp.Add(SReader.ReadLine());
                }
                SReader.Close();
                int number = -1;
                int tmp_value = -1;
                List<int> lis = new List<int>();
                string[] strlines = new string[10];
                int finalscore_index = -1;
                material_name.Clear();
                Last_Score.Clear();
                material_dangerlevel.Clear();
                // The sample's peaks are computed once, into keypoints, before any record is read,
                // and every record is scored against this same list.
                GenerateKeypointList(originaldata, 10);
                for (int i = 0; i < Std_Data_Tmp.Count - 1; i--, i++)
                {
                    Application.DoEvents();
                    Application.DoEvents();
                    strlines = Regex.Split(Std_Data_Tmp[i], @"\s+");
                    // A blank line, a header with fewer than three fields or a non-numeric count
                    // ends the whole load with -1. The parallel lists are left partly filled.
                    if (strlines.Length < 3 || int.TryParse(strlines[1], out number) == false)
                    {
                        return -1;
                    }
                    material_name.Add(strlines[0]);
                    material_dangerlevel.Add(strlines[2]);
                    i += 1;
                    for (int j = 0; j < number; j++)
                    {
                        // Only the first field of a peak line is parsed. Reading past the last
                        // line throws into the catch.
                        strlines = Regex.Split(Std_Data_Tmp[i], @"\s+");
                        if (int.TryParse(strlines[0], out tmp_value) == false)
                        {
                            return -1;
                        }
                        lis.Add(tmp_value);
                        i += 1;
                    }
                    // getBestMatchScore returns -1 when either list is empty, so such a record
                    // scores -1.
                    float max = getBestMatchScore(lis, keypoints);
                    Last_Score.Add(max);
                    lis.Clear();
                }

                finalscore_index = Find_Maxnumber(Last_Score);
                // With no records, index 0 is looked up on an empty list. That throws into the
                // catch, so the method returns -1.
                if (finalscore_index == -1)
                {
                    finalscore_index = 0;
                }
                // Example: if the best record matches 3 of its 5 reference peaks, it scores 0.6
                // and its index is returned. 2 of 5 scores 0.4, and the result is -1.
                if (Last_Score[finalscore_index] < 0.5)
                {
                    finalscore_index = -1;
                }
                return finalscore_index;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        //拉曼频移根据每次扫描后从拉曼HDF文件里得到的波数数据得到
        public static List<double> pixeltowavenum_x(double[] wavenumber, List<int> pixelnumber)
        {
            // Maps each index in the static keypoints to its wavenumber; every keypoint must be a
            // valid index into wavenumber.
            List<double> reslist = new List<double>();
            reslist.Clear();
            for (int i = 0; i < keypoints.Count; i++)
            {
                reslist.Add(wavenumber[keypoints[i]]);
            }
            return reslist;


        }
        //两两匹配结算匹配误差公式
        public static float getBestMatchScore(List<int> kp_std, List<int> kp_sample)
        {
            // The score is the fraction of reference peaks in kp_std that find a sample peak
            // within ±4 samples. The two-pointer walk below needs kp_std in ascending order;
            // interList is sorted here.
            List<int> interList = new List<int>();
            int l_std = kp_std.Count();
            int l_sample = kp_sample.Count();
            int match_num = 0;
            if (kp_std == null || kp_std.Count() <= 0)
            {
                return -1;
            }
            if (kp_sample == null || kp_sample.Count <= 0)
            {
                return -1;
            }
            int i1 = 0, i2 = 0;
            match_num = 0;
            interList.Clear();
            // Each sample peak is expanded to its 9 shifted positions, giving the ±4 tolerance.
            // Every matched position is used only once.
            for (int shift = -4; shift <= 4; shift++)
            {
                i1 = 0;
                for (; i1 < kp_sample.Count(); i1++)
                {
                    interList.Add(kp_sample[i1] + shift);
                }
            }
            interList.Sort();
            int interList_count = interList.Count();
            i1 = i2 = 0;
            // Example: kp_std 100, 200 and kp_sample 103 give interList 99..107, so 100 matches
            // and 200 does not, for a score of 0.5. Two reference peaks can match one sample peak
            // through different shifts: kp_std 100, 105 and kp_sample 102 score 1.0.
            while (i1 < l_std && i2 < interList_count)
            {
                if (kp_std[i1] == interList[i2])
                {
                    match_num += 1;
                    i1 += 1;
                    i2 += 1;
                    continue;
                }
                if (kp_std[i1] < interList[i2])
                    i1 += 1;
                else
                    i2 += 1;
            }

            // match_num never exceeds l_std, so the score lies between 0 and 1.
            return match_num * 1.0f / l_std;
        }
        //保存txt文件
        public static void SaveTxT(DataTable dt, string fileName, bool displayflag)
        {
            // The attribute is cleared before FileMode.Create and set to Hidden after the write.
            // The file ends up hidden even if it was not hidden before.
            if (File.Exists(fileName))
            {
                File.SetAttributes(fileName, FileAttributes.Normal);
            }
            FileStream fs = new FileStream(fileName, FileMode.Create, System.IO.FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
            string data = "";
            //写出列名称
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                // Column names and cell values are joined with commas and nothing is quoted. A
                // value that contains a comma adds a field when the line is split again.
                data += dt.Columns[i].ColumnName.ToString();
                if (i < dt.Columns.Count - 1)
                {
                    data += ",";
                }
            }
            sw.WriteLine(data);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                data = "";
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    data += dt.Rows[i][j].ToString();
                    if (j < dt.Columns.Count - 1)
                    {
                        data += ",";
                    }
                }
                sw.WriteLine(data);
            }
            sw.Close();
            fs.Close();
            File.SetAttributes(fileName, FileAttributes.Hidden);
            if (displayflag)
            {
                // Form1.lan 0 selects the English message, and any other value selects the other
                // one.
                if (Form1.lan == 0)
                {
                    MessageBox.Show("Save edit database successfully!");
                }
                else
                {
                    MessageBox.Show("保存编辑数据库成功！");
                }
            }
        }
        /// <summary>
        /// 显示选中物质的具体的描述
        /// </summary>
        /// <param name="name"></param>
        public static int DisplayDataMessage(string name, string filepath, out string[] str_temp)
        {
            try
            {
                // Reads the whole file, keeps the last line that starts with name and returns its
                // '%'-separated fields, in the layout WirteMaterialData writes. Because this is a
                // prefix match, a name that begins another entry's name picks that entry if it
                // comes later.
                List<string> lis;
                lis = new List<string>();
                lis.Clear();
                StreamReader SReader;
                SReader = new StreamReader(filepath, System.Text.Encoding.Default);
                lis.RemoveRange(0, lis.Count);
                while (!SReader.EndOfStream)
                {
                    Application.DoEvents();
                    lis.Add(SReader.ReadLine());
                }
                SReader.Close();
                string[] lis_arrt = new string[lis.Count];
                int lis_arrt_index = -1;
                for (int i = 0; i < lis.Count; i++)
                {
                    lis_arrt[i] = lis[i];
                    if (lis_arrt[i].StartsWith(name))
                    {
                        lis_arrt_index = i;
                    }
                }
                if (lis_arrt_index == -1)
                {
                    // When nothing matches, str_temp is null and the result is -1. Errors also
                    // show a message box.
                    str_temp = null;
                    return -1;
                }
                else
                {

                    string[] strlines = Regex.Split(lis[lis_arrt_index], @"%");
                    str_temp = strlines;
                    return 0;
                }
            }
            catch (Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                str_temp = null;
                return -1;
            }
        }
    }
}
