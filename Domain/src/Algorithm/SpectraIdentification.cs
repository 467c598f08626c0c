/*
 * Finds peak positions in a single-line CCD intensity spectrum, scores them against a peak library
 * kept in a text file, and appends or reads measurement and history records in several text
 * formats. Each of the three keypoint generators clears and then refills the static keypoints list
 * with pixel indices. WirteStdData stores that list as a library record: a header line of name,
 * count and level, then one index per line. LoadStdData regenerates keypoints for a sample, walks
 * every record, scores it with getBestMatchScore and fills material_name, material_dangerlevel and
 * Last_Score in step. Because keypoints, Std_Data_Tmp, the score lists and length_segment are
 * static and shared, each call overwrites what the previous one left, so results must be read
 * before the next generator or loader runs.
 */
using Algorithm;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Domain.Algorithm
{
    /// <summary>
    /// Holds shared static buffers and results plus static helpers; only convolution needs an
    /// instance. Methods pass results through the static fields rather than return values, so
    /// GenerateKeypointList, the New generators, WirteStdData, LoadStdData and pixeltowavenum_x
    /// have to run one at a time on the same data.
    /// </summary>
    public class SpectraIdentification
    {
        /// <summary>
        /// Number of samples per segment when GenerateKeypointList looks for the quietest stretch
        /// of the second difference. NewGenerateKeypointList and NewGenerateKeypointList_ overwrite
        /// it with ccdDataPackSize / 40 (3648 gives 91), and GenerateKeypointList then uses that
        /// value, so its noise estimate depends on which generator ran before it.
        /// </summary>
        public static int                  length_segment = 40;

        //-----------------------------------全局变量-------------------------------------
        public static int           max_point_num                = 4096;             // 尖峰点数，按4k设置，仪器单一，可以写死！  CCD像素个数 
        /// <summary>
        /// Fixed sample count used by GenerateKeypointList whatever ccdDataPackSize is passed, so
        /// its input must hold at least 3648 values. The two New generators declare a local of the
        /// same name that hides this field.
        /// </summary>
        public static int                  data_length     = 3648;               // 尖峰点数，按4k设置，仪器单一，可以写死！  CCD像素个数
        /// <summary>
        /// Written by GenerateKeypointList: entries 0 to 14 copy data[0..14], entries 15 to 3662
        /// hold data[0..3647], so padded index k maps to data[k - 15], and the last 15 repeat
        /// data[3633..3647]. The margin keeps every 31- or 13-sample window centred on a real pixel
        /// inside the array.
        /// </summary>
        public static double[]             origin_signal_yantuo = new double[max_point_num]; //原始数据左右各延拓15个点
        /// <summary>
        /// corrcoef_big[j] and corrcoef_small[j] hold the Pearson correlation between the window
        /// centred on pixel j and the large or small kernel; both are recomputed on every
        /// GenerateKeypointList call.
        /// </summary>
        public static double[]            corrcoef_big          = new double[max_point_num];  //大核相关系数
        public static double[]            corrcoef_small        = new double[max_point_num];  //小核相关系数
        /// <summary>
        /// Result list shared by all generators: each clears it at the start and leaves its pixel
        /// indices here. WirteStdData, LoadStdData and pixeltowavenum_x read it, so its contents
        /// are those of the last generator call.
        /// </summary>
        public static List<int> keypoints = new List<int>(); //特征峰点位置
        /// <summary>
        /// Find_Maxnumber keeps its running maximum in element 0, where it stays readable after the
        /// call.
        /// </summary>
        static float[]            maxnumbuff                      = new float[2];               //最大值缓存
        /// <summary>
        /// Merge distance in pixels: a large-kernel peak at 100 and a small-kernel peak at 103
        /// differ by 3, which is at most 4, so only 100 is kept.
        /// </summary>
        public static int                 comparevalue             = 4;   //大核与小核峰点归并的最大间距
        /// <summary>
        /// Large-kernel peaks must rise more than 3 noise units above their local mean;
        /// small-kernel peaks must exceed 1.5 times this, that is 4.5.
        /// </summary>
        public static float LSNR_THRESHOLD     = 3;   //检出阈值一般设置为3，比峰点质量增加至3.5倍才为检出,最小为2设置
        /// <summary>
        /// File that LoadXYData_New searches; WirteXYData_New writes to whatever path it is given,
        /// so the two must agree for a record to be read back.
        /// </summary>
        public static string             historypath             = "History_Data_Gallavio.txt";
        /// <summary>
        /// Every line of the last file read by LoadStdData or LoadXYData_Old; each clears and
        /// refills it, so one overwrites the other's contents.
        /// </summary>
        public static List<string> Std_Data_Tmp = new List<string>();				   //!<光谱库数据临时储存
        /// <summary>
        /// Last_Score, material_name and material_dangerlevel are filled in step by LoadStdData, so
        /// index k in each refers to the same library record, and the index LoadStdData returns
        /// addresses all three.
        /// </summary>
        public static List<float> Last_Score = new List<float>();	                           //!<存储数据库匹配识别分数
        public static List<string> material_name = new List<string>();					   //!<材料名称
        public static List<string> material_dangerlevel = new List<string>();                   //!<材料危害
        //--------------------------------------------------------------------------------
        #region 卷积滤波

        /// <summary>
        /// 卷积滤波
        /// </summary>
        /// <param name="input1">原始信号</param>
        /// <param name="input2">滤波模板</param>
        /// <param name="mm">原始信号长度</param>
        /// <param name="nn">滤波模板长度</param>
        /// <returns></returns>
        public float[] convolution(float[] input1, float[] input2, int mm, int nn)
        {
            // Full linear convolution has mm + nn - 1 outputs; for mm = 5 and nn = 3 that is 7.
            float[] result = new float[mm + nn - 1];
            float[] newresult = new float[mm + 1];
            try
            {
                for (int n = 0; n < mm + nn - 1; n++)
                {
                    result[n] = 0;
                    for (int s = 0; s < mm; s++)
                    {
                        // Only terms whose kernel index n - s falls inside 0..nn-1 contribute, so
                        // edge outputs sum fewer products instead of reading outside input2.
                        if (n - s >= 0 && n - s < nn)
                        {
                            result[n] += input1[s] * input2[n - s];
                        }
                    }
                }
                // Keeps the mm outputs centred on the signal by skipping (nn - 1) / 2 leading
                // entries: with nn = 3 it copies result[1..5] into newresult[0..4]. newresult has
                // mm + 1 slots, and the last one stays 0.
                for (int x = 0; x < mm; x++)
                {
                    newresult[x] = result[x + (nn - 1) / 2];
                }
                return newresult;
            }
            catch
            {
                // On any exception, such as input arrays shorter than mm or nn, the buffer is
                // returned as filled so far, with the unfilled entries at 0.
                return newresult;
            }
        }
        #endregion
        #region 计算标准差

        /// <summary>
        ///计算单精度浮点数的标准差 
        /// </summary>
        /// <param name="signaldata">数据列表</param>
        /// <param name="start">起始位置</param>
        /// <param name="end">结束位置</param>
        /// <returns></returns>
        public static float std(float[] signaldata, int start, int end)
        {
            try
            {
                // The range is inclusive, so start 0 and end 39 covers 40 values. The result is
                // the sample standard deviation with divisor lenth - 1: for 1, 2, 3 the mean is 2,
                // the squared deviations sum to 2, 2 / 2 = 1 and the root is 1.
                int lenth = end - start + 1;
                float verage = 0; //平均数
                double s = 0;
                float sum = 0;
                int position = 0;
                for (int i = start; i <= end; i++)
                {
                    sum = sum + (float)signaldata[i];
                }
                verage = sum / lenth;
                for (int i = 0; i < lenth; i++)
                {
                    position = start + i;
                    s = s + System.Math.Pow((double)(signaldata[position] - verage), 2);
                }
                // When start equals end the divisor is 0 and the floating-point result is NaN, not
                // an exception, so the catch does not handle that case.
                return (float)System.Math.Sqrt(s / (lenth - 1));
            }
            catch
            {
                // Reached when the range runs past signaldata; callers that take a minimum over
                // several results then see 0.
                return 0.0f;
            }
        }
        /// <summary>
        /// 计算双精度浮点数的标准差
        /// </summary>
        /// <param name="signaldata">数据列表</param>
        /// <param name="start">起始位置</param>
        /// <param name="end">结束位置</param>
        /// <returns></returns>
        public static double std(double[] signaldata, int start, int end)
        {
            try
            {
                // Same computation as the float overload, in double precision throughout; a
                // single-element range again gives NaN from 0 / 0.
                int lenth = end - start + 1;
                double verage = 0; //平均数
                double s = 0;
                double sum = 0;
                int position = 0;
                for (int i = start; i <= end; i++)
                {
                    sum = sum + (double)signaldata[i];
                }
                verage = sum / lenth;
                for (int i = 0; i < lenth; i++)
                {
                    position = start + i;
                    s = s + System.Math.Pow((double)(signaldata[position] - verage), 2);
                }
                return System.Math.Sqrt(s / (lenth - 1));
            }
            catch
            {
                return 0;
            }
        }
        #endregion
        #region 皮尔逊相关系数
        /// <summary>
        /// 皮尔逊相关系数
        /// </summary>
        /// <param name="xList">输入数据列表1</param>
        /// <param name="xi">数据起始索引1</param>
        /// <param name="xj">数据结束索引1</param>
        /// <param name="yList">输入数据列表2</param>
        /// <param name="yi">数据起始索引2</param>
        /// <param name="yj">数据结束索引2</param>
        /// <returns></returns>
        public static double getCorr(double[] xList, int xi, int xj, double[] yList, int yi, int yj)
        {
            try
            {
                // The length comes from the x range only. The y range must cover at least as many
                // entries, and its mean is also divided by this n, so both ranges should have the
                // same length.
                int n = xj - xi + 1;
                double Averarge_X = 0;
                double Average_Y = 0;
                double sumx = 0;
                double sumy = 0;
                double sumxy = 0;
                double xtemp = 0;
                double ytemp = 0;
                double denominator = 0;

                // sumy first accumulates the x sum and is reset before the y sum.
                for (int i = xi; i <= xj; i++) { sumy += xList[i]; }
                Averarge_X = sumy / n;
                sumy = 0;
                for (int i = yi; i <= yj; i++) { sumy += yList[i]; }
                Average_Y = sumy / n;
                // Covariance numerator as a sum of products of deviations. For x = 1, 2, 3 and y =
                // 2, 4, 6 it is (-1)(-2) + 0 + (1)(2) = 4; the squared sums below are 2 and 8, so
                // the result is 4 / (sqrt 2 × sqrt 8) = 1.
                for (int i = 0; i < n; i++) { sumxy += (xList[xi + i] - Averarge_X) * (yList[yi + i] - Average_Y); }

                for (int i = 0; i < n; i++)
                {
                    xtemp += System.Math.Pow(xList[xi + i] - Averarge_X, 2);
                    ytemp += System.Math.Pow(yList[yi + i] - Average_Y, 2);
                }
                // If either window is constant, numerator and denominator are both 0 and the
                // result is NaN; NaN fails every > comparison, so such a window never passes the
                // peak tests that use this value.
                denominator = System.Math.Sqrt(xtemp) * System.Math.Sqrt(ytemp);
                return (sumxy) / (denominator);
            }
            catch
            {
                // Returns 0 when a range runs past its array.
                return 0;
            }
        }
        #endregion

        #region 特征峰点提取（简单）

        /// <summary>
        /// 特征峰点提取
        /// </summary>
        /// <param name="data">原始光谱数据</param>
        /// <param name="PeakThreshold">峰值大小,决定</param>
        /// <param name="ccdDataPackSize">像素点个数</param>
        /// <returns></returns>
        /// <remarks>
        ///  A.计算SNR的平方根，并且找到峰值点
        ///    1.当平方根数据向量(srdata)大于特征阈值（一般给3）就表示该像素点值（该向量一个点）是一个峰值点
        ///    2.延伸领域并取峰值点 计算信噪比（对每个峰值点）
        ///  B.将峰值点进行对比，如果相邻点在4个像素之间的，就进行归并取最大值
        ///    用csdata中的元素进行遍历 如果当前连续两个元素的差值在4个像素点之间，就把当前该点的最值放到ind_final[ccdDataPackSize]中
        ///
        /// 刚算出来为int数组 返回列表类型
        /// </remarks>
        public static bool GenerateKeypointList(float[] data, int PeakThreshold, int ccdDataPackSize)
        {
            try
            {
                // The working arrays use the fixed data_length of 3648, not ccdDataPackSize, so
                // data must hold at least 3648 samples.
                float[] data1 = new float[data_length];
                float[] data2 = new float[data_length];
                float[] srdata = new float[data_length];
                // Starting value for the running minimum of segment noise; any segment standard
                // deviation below 65536 replaces it.
                float reval = 65536;
                int i = 0;
                //删除原理有的，防止重复开辟内存

                //原始数据装错位，第一个数据是原数据的第二个，最后两个数据重复一次
                keypoints.Clear();
                // data1[j] = data[j + 1] and data2[j] = data[j + 2], with the last sample repeated
                // where the shift runs off the end, so the loop below can read three neighbours at
                // every j.
                Array.Copy(data, 1, data1, 0, data_length - 1);
                data1[data_length - 1] = data[data_length - 1];
                Array.Copy(data, 2, data2, 0, data_length - 2);
                data2[data_length - 2] = data2[data_length - 1] = (float)data[data_length - 1];
                for (int j = 0; j < data_length; j++)
                {
                    // Second difference data[j + 2] - 2·data[j + 1] + data[j]: for 1, 4, 9 it
                    // gives 9 - 8 + 1 = 2. A flat or straight baseline gives about 0, so the
                    // spread of a segment here reflects noise and peaks rather than slope.
                    srdata[j] = (float)(data2[j] - data1[j] - (data1[j] - data[j])); //验证
                }
                ///根据原始光谱数据求一组特征点，对约减后的一纬向量求2阶微分，
                ///2016年1月22日程序员修改注释：根据原始光谱数据求的一组特征点是为了求出基线部分，
                ///把基线部分的求取尽量远离峰的底部，以此求取基线，然后去掉正基线。求取基线的时候是按（身份证中的一句话）：7:1:2：1:7的思路求取基线的
                /// 
                i = ccdDataPackSize / length_segment;
                float[] sturdata = new float[data_length];
                // ccdDataPackSize / length_segment whole segments are scanned, e.g. 3648 / 40 = 91
                // segments covering 3640 samples, with the last 8 ignored. The smallest segment
                // standard deviation becomes reval, the noise unit for both signal-to-noise tests.
                // A segment reaching past the 3648-entry array makes std return 0, which then
                // becomes reval.
                for (int j = 0; j < i; j++) //后边的小点舍弃
                {
                    sturdata[j] = std(srdata, j * length_segment, (j + 1) * length_segment - 1);
                    //最小的标准差
                    if (sturdata[j] < reval)
                        reval = sturdata[j];
                }

                //********************************************************
                //小波分析(匹配滤波器)：从原始数据中搜索采纳番号光谱

                double[] template_big = new double[] { 153, 200, 235, 310, 400, 520, 780, 1030, 1610, 2341, 3324,
                    4975, 7702, 11831, 16252, 18567, 16252, 11831, 7702, 4975, 3324, 2341, 1610, 1030, 780, 520, 400, 310, 235, 200, 153 };  //大核     
                // The large kernel has 31 entries and the small one 13, matching the window
                // lengths passed to getCorr below; both are symmetric about their middle entry.
                double[] template_small = new double[] { 1632, 2059, 3515,  7071,  11302, 15599, 18567, 15599, 11302,  7071,   3515,  
                    2059,  1632 };////小核，一般采纳小核，大部分未知物都是小核，8，9，10等

                //左右各延拓15个点
                int extend_number = 15;     
                // The head margin copies the first 15 samples in their own order and the tail
                // margin the last 15, so windows at either edge correlate against real data
                // instead of zeros.
                for (int j = 0; j < extend_number; j++)
                {
                    origin_signal_yantuo[j] = data[j];
                }
                //中间原始数据
                for (int j = 0; j < data_length; j++)
                {

                    origin_signal_yantuo[j + extend_number] = data[j];
                }
                //原始数据尾部延拓
                for (int j = 0; j < extend_number; j++)
                {

                    origin_signal_yantuo[extend_number + data_length + j] = data[data_length - extend_number + j];
                }

                ///
                /// 基于大核模板的卷积滤波
                for (int j = 0; j < data_length; j++)
                {
                    // Padded indices j to j + 30 are data[j - 15] through data[j + 15], a
                    // 31-sample window centred on pixel j.
                    corrcoef_big[j] = getCorr(origin_signal_yantuo, j, j + 30, template_big, 0, template_big.Length - 1);
                }

                List<int> peak_big = new List<int>();
                for (int j = 1; j < data_length - 1; j++)
                {
                    // A pixel is a large-kernel candidate when its correlation is a strict local
                    // maximum and above 0.6; the loop skips the first and last pixel so both
                    // neighbours exist.
                    if (corrcoef_big[j] > corrcoef_big[j - 1] && corrcoef_big[j] > corrcoef_big[j + 1] && corrcoef_big[j] > 0.6)
                    {
                        peak_big.Add(j);
                    }
                }
                List<int> keypoint_big = new List<int>();
                int p1 = 0;
                int p2 = 0;
                float av1 = 0;
                float av2 = 0;
                for (int j = 0; j < peak_big.Count(); j++)
                {
                    int tempIndx = peak_big[j];
                    av1 = 0;
                    av2 = 0;
                    // Endpoints are clamped to the array, then the local background is the mean of
                    // two flanks that skip the peak core: left data[j - 15..j - 8] and right
                    // data[j + 8..j + 15], 8 samples each for interior peaks. For j = 100 these
                    // are 85..92 and 108..115.
                    if (tempIndx - 15 < 0) { p1 = 0; }
                    else { p1 = tempIndx - 15; }

                    if (tempIndx + 15 > (data.Length - 1)) { p2 = data.Length - 1; }
                    else { p2 = tempIndx + 15; }
                    int start = p1;
                    for (int k = 0; k < tempIndx - 8 - start + 1; k++)
                    {
                        av1 = av1 + data[p1];
                        p1++;
                    }
                    av1 = av1 / (tempIndx - 8 - (tempIndx - 15) + 1);

                    //右侧求均值
                    int tmp = tempIndx + 8;
                    for (int k = 0; k < p2 - (tempIndx + 8) + 1; k++)
                    {
                        av2 = av2 + data[tmp];
                        tmp++;
                    }
                    av2 = av2 / (p2 - (tempIndx + 8) + 1);
                    float av = (av1 + av2) / 2;
                    // Keeps the peak when its height above the flank mean exceeds 3 noise units:
                    // data 1200, flank mean 1000 and reval 50 give 4, which passes.
                    if (((data[tempIndx] - av) / reval) > LSNR_THRESHOLD)
                    {
                        keypoint_big.Add(tempIndx);
                    }
                }
                // Runs j from 15 to data_length + 15 inclusive and stores at j - 15. Padded
                // indices j - 6..j + 6 are data[j - 21..j - 9], the 13 samples centred on pixel j
                // - 15.
                for (int j = 15; j < data_length + 15 + 1; j++)
                {
                    corrcoef_small[j - 15] = getCorr(origin_signal_yantuo, j - 6, j + 6, template_small, 0, template_small.Length - 1);
                }

                List<int> peak_small = new List<int>();
                for (int j = 1; j < data_length - 1; j++)
                {
                    // The small kernel demands a correlation above 0.7, stricter than the 0.6 of
                    // the large one.
                    if (corrcoef_small[j] > corrcoef_small[j + 1] && corrcoef_small[j] > corrcoef_small[j - 1]
                        && corrcoef_small[j] > 0.7)

                    {
                        peak_small.Add(j);
                    }

                }
                List<int> keypoint_small = new List<int>();
                p1 = 0;
                p2 = 0;
                av1 = 0;
                av2 = 0;
                for (int j = 0; j < peak_small.Count(); j++)
                {
                    int tempIndx = peak_small[j];
                    av1 = 0;
                    av2 = 0;
                    // Narrower background flanks for narrower peaks: left data[j - 7..j - 3] and
                    // right data[j + 3..j + 7], 5 samples each; for j = 100 these are 93..97 and
                    // 103..107.
                    if (tempIndx - 7 < 0) { p1 = 0; }
                    else { p1 = tempIndx - 7; }

                    if (tempIndx + 7 > (data.Length - 1)) { p2 = data.Length - 1; }
                    else { p2 = tempIndx + 7; }
                    int start = p1;
                    for (int k = 0; k < tempIndx - 3 - start + 1; k++)
                    {
                        av1 = av1 + data[p1];
                        p1++;
                    }
                    av1 = av1 / (tempIndx - 3 - (tempIndx - 7) + 1);

                    int tmp = tempIndx + 3;
                    for (int k = 0; k < p2 - (tempIndx + 3) + 1; k++)
                    {
                        av2 = av2 + data[tmp];
                        tmp++;
                    }
                    av2 = av2 / (p2 - (tempIndx + 3) + 1);
                    float av = (av1 + av2) / 2;
                    // The small-kernel test needs 1.5 × 3 = 4.5 noise units, so a narrow candidate
                    // must stand out more than a broad one.
                    if (((data[tempIndx] - av) / reval) > (LSNR_THRESHOLD * 1.5))
                    {
                        keypoint_small.Add(tempIndx);
                    }
                }
                //大核找到的点和小核找到的点做比对，作并集
                int big_counter = keypoint_big.Count();
                int small_counter = keypoint_small.Count();

                // Two-pointer merge over both candidate lists, each built by ascending j. Points
                // within comparevalue of each other are emitted once at the large-kernel position;
                // otherwise the smaller index goes first. Example: large {100, 200} and small
                // {103, 150} give 100 (absorbing 103), then 150, then 200.
                int bp = 0;
                int sp = 0;
                //就近并入然后并集
                while (true)
                {
                    if (bp >= big_counter)
                        break;

                    if (sp < small_counter)
                    {
                        // A pair within 4 pixels consumes one entry from each list, so one large
                        // peak absorbs at most one small peak.
                        if (Math.Abs(keypoint_big[bp] - keypoint_small[sp]) <= comparevalue)//comparevalue为4
                        {
                            //如果两个间距小于等于4就加大核那个点

                            keypoints.Add(keypoint_big[bp]);
                            bp++;
                            sp++;
                        }
                        else
                        {
                            if (keypoint_big[bp] > keypoint_small[sp])
                            {
                                keypoints.Add(keypoint_small[sp]);
                                sp++;
                            }
                            else if (keypoint_big[bp] < keypoint_small[sp])
                            {
                                keypoints.Add(keypoint_big[bp]);
                                bp++;
                            }
                            else
                            {
                                keypoints.Add(keypoint_big[bp]);
                                bp++;
                                sp++;
                            }
                        }
                    }
                    else
                    {
                        // Once the small list is used up, the rest of the large list is copied in
                        // order.
                        while (bp < big_counter)
                        {
                            keypoints.Add(keypoint_big[bp]);
                            bp++;
                        }
                        break;
                    }

                }
                // Small-kernel points left after the large list ran out are appended here.
                for (; sp < small_counter; sp++)
                {
                    keypoints.Add((keypoint_small[sp]));
                }
                //存着大核和小核比对结果
                //循环上边部分，直到比完其中一个(全比对)，把多余的部分压进去

                //***********************************************************
                List<int> tmp_keypoints1 = new List<int>();
                List<int> tmp_keypoints2 = new List<int>();

                for (int j = 0; j < keypoints.Count; j++)
                {
                    tmp_keypoints1.Add(keypoints[j]);
                }
                keypoints.Clear();
                //在原始数据中根据获得的向量找峰值
                for (int j = 0; j < tmp_keypoints1.Count; j++)
                {
                    // Final filter on the raw intensity: only positions whose sample exceeds
                    // PeakThreshold stay in keypoints. WirteStdData passes 2000 and LoadStdData
                    // passes 10, so library and sample peaks are filtered at different levels.
                    if (data[tmp_keypoints1[j]] > PeakThreshold)
                    { 
                        tmp_keypoints2.Add(tmp_keypoints1[j]);
                    }
                }
                tmp_keypoints1.Clear();
                for (int j = 0; j < tmp_keypoints2.Count; j++)
                {
                    keypoints.Add(tmp_keypoints2[j]);
                }
                tmp_keypoints2.Clear();
                //结果放到keypoints
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 求中位数 去绝对值
        /// <summary>
        /// Sorts a copy so arr keeps its order, using an exchange sort that is quadratic in the
        /// length (3648 samples take about 6.6 million comparisons). An odd length returns the
        /// middle value, e.g. {3, 1, 2} gives 2; an even length averages the two middle ones, e.g.
        /// {4, 1, 3, 2} gives 2.5. An empty array throws on index -1.
        /// </summary>
        private static double Median(double[] arr)
        {
            var tmp = new double[arr.Length];
            arr.CopyTo(tmp, 0);
            for (int i = 0; i < tmp.Length; i++)
            {
                for (int j = i; j < tmp.Length; j++)
                {
                    if (tmp[i] > tmp[j])
                    {
                        var t = tmp[i];
                        tmp[i] = tmp[j];
                        tmp[j] = t;
                    }
                }
            }        
            
            if (tmp.Length % 2 != 0)
            {
                return tmp[tmp.Length / 2];
            }
            else
            {
                return (tmp[tmp.Length / 2 - 1] + tmp[tmp.Length / 2]) / 2;
            }
        }

        /// <summary>
        /// Widens each float to double and takes its magnitude, producing the input Median needs.
        /// </summary>
        private static double[] abs(float[] arr)
        {
            var tmp = new double[arr.Length];

            for (int i = 0; i < tmp.Length; i++)
            {
                tmp[i] = Math.Abs(arr[i]);
            }
            return tmp;
        }
        #endregion

        #region 提取峰值位置 全局最小

        /// <summary>
        /// n个向量段，每个向量段标准差最小的段，求平均值（剔除平均值）
        /// 净溢出6倍的基线值，保存跳转点，超过线性内插，求基线
        /// </summary>
        /// <param name="data"></param>
        /// <param name="PeakThreshold"></param>
        /// <param name="ccdDataPackSize"></param>
        /// <returns></returns>
        public static bool NewGenerateKeypointList(float[] data, int PeakThreshold, int ccdDataPackSize)
        {
            try
            {
                // All work arrays are sized from ccdDataPackSize, so data must hold at least that
                // many samples; the local data_length hides the static field of the same name.
                int ccd_data_pack_size = ccdDataPackSize; //CCD有效数据长度

                // 删除原来的结果，防止重复开辟内存
                //保存原始数据，一是用于深拷贝原始数据做滤波处理，而是根据自己想要的，对原始数据内存空间进行定义
                int data_length = ccd_data_pack_size;
                double[] dA = new double[data_length];
                float[] data1 = new float[data_length];
                float[] data2 = new float[data_length];
                float[] srdata = new float[data_length];
                float[] sturdata = new float[data_length];
                float reval = 65536;
                int length_division = 40; //求标准差段

                // A double copy of the raw samples is what FittingFunct.NewBaselineCorrectionInt2
                // receives below.
                for (int i = 0; i < ccd_data_pack_size; i++)
                {
                    dA[i] = data[i];
                }

                // Cleared before the main work, so a failure caught after this point leaves
                // keypoints empty instead of holding the previous result.
                keypoints.Clear();
                //原始数据向量验证算法的算子 3点算法验证（头尾2点扩面2点）
                for (int j = 0; j < data_length - 1; j++)
                {
                    data1[j] = (float)data[j + 1];
                }

                // Same second difference as in GenerateKeypointList, built from shifted copies
                // with the last sample repeated at the end.
                data1[data_length - 1] = (float)data[data_length - 1];
                for (int j = 0; j < data_length - 2; j++)
                {
                    data2[j] = (float)data[j + 2];
                }
                data2[data_length - 2] = data2[data_length - 1] = (float)data[data_length - 1];  //为什么是data而不是dA,完全是一样的。
                for (var j = 0; j < data_length; j++)
                {
                    //求取光谱的工程近似尖峰分布，点值过大代表尖峰过多，点值过小意味着不明显或找不到基线（极限取大了会导致无法找出银货内部固有振动光谱）
                    srdata[j] = (float)(data2[j] - data1[j] - (data1[j] - data[j])); //验证
                }

                // Writes the static length_segment, e.g. 3648 / 40 = 91; GenerateKeypointList
                // reads the same field later.
                length_segment = ccd_data_pack_size / length_division;

                //1.求向量srdata的整体标准差
                //2.把向量srdata按照段长度分n段
                //3.求每段的标准差
                //4.求每段的标准差与整体标准差的差值
                //5.差值最小段为基线段，求基线段的平均值
                //6.检出阈值一般设置为n倍标准差差值（sturdata）===决定除噪点や基线干扰，有极小极大点
                //幅值大于最小段的n倍，则判定为特征峰点或者噪点

                reval = std(srdata, 0, length_segment-1);

                //1.求向量srdata的整体标准差
                ///根据原始光谱数据求一组特征点，对约减后的一纬向量求2阶微分，
                ///2016年1月22日程序员修改注释：根据原始光谱数据求的一组特征点是为了求出基线部分，
                ///把基线部分的求取尽量远离峰的底部，以此求取基线，然后去掉正基线。求取基线的时候是按（身份证中的一句话）：7:1:2：1:7的思路求取基线的
                /// 

                //这段单独求标准差，与下面的差值计算复合 

                int length_division1 = length_division - 1;

                // std_array has 40 slots, but the loop fills only the first 39 segments, so the
                // last segment and the remainder after 40 × length_segment are never candidates.
                float[] std_array = new float[length_division1 + 1];
                for (int j = 0; j < length_division1; j++) //后边的小点舍弃
                {

                    //标准差
                    float reval1 = std(srdata, j * length_segment, (j + 1) * length_segment - 1);
                    //2.把向量srdata按照段长度分n段
                    //3.求每段的标准差
                    std_array[j] = reval1;
                }

                int j2 = 0;
                // reval starts as the standard deviation of segment 0 and the comparison is
                // strict, so segment 0 is chosen only through the default j2 = 0; a later segment
                // must be strictly quieter to win.
                for (int j = 0; j < length_division-1; j++) //后边的小点舍弃
                {
                    //差值最小段为基线段，求基线段的平均值
                    if (std_array[j] < reval)
                    {
                        reval = std_array[j];
                        j2 = j;
                    }
                }

                float av = 0;
                // Mean second difference over the quietest segment [start1, end1); with j2 = 5 and
                // segments of 91 this covers indices 455 to 545.
                int start1 = length_segment * j2;
                int end1 = length_segment * (j2 + 1);
                float sum = 0;
                for (int j = start1; j < end1; j++)
                {
                    sum += (float)srdata[j];
                }
                av = sum / (end1 - start1);
                //6.检出阈值一般设置为n倍标准差差值（sturdata）===决定除噪点や基线干扰，有极小极大点

                //尖峰去除
                sturdata = srdata;
                // sturdata now refers to the same array as srdata, so this clipping changes srdata
                // too; srdata is overwritten from the fitted array before it is read again. Values
                // outside av ± 4·reval become av everywhere except inside the quiet segment: with
                // av = 0 and reval = 10, anything beyond ±40 becomes 0.
                for (int j = 0; j < start1; j++)
                {
                    if (sturdata[j] > (av + 4 * reval) || sturdata[j] < (av - 4 * reval))
                    {
                        sturdata[j] = av;
                    }
                }
                for (int j = end1; j < ccd_data_pack_size; j++)
                {
                    if (sturdata[j] > (av + 4 * reval) || sturdata[j] < (av - 4 * reval))
                    {
                        sturdata[j] = av;
                    }
                }
                //整体求标准差
                float reval2 = std(sturdata, 0, ccd_data_pack_size-1); //计算整体标准差

                // reval2, the overall spread of the clipped second difference, is the noise unit
                // for the smoothing stop test and for normalising rr below. The fitted result then
                // replaces srdata element by element.
                double[] fitarray = FittingFunct.NewBaselineCorrectionInt2(dA, ccd_data_pack_size);
                double[] sur_shuiping = new double[data_length];
                //经过复挑迭代后的基线，再把多余的尖峰剔除……
                float[] srdatat = new float[data_length + 2];
                for (int j = 0; j < srdata.Length; j++)
                {
                    srdata[j] = (float)fitarray[j];
                }
                float kiss = 0;
                // Up to 50 passes of a three-point moving average. srdatat is srdata shifted one
                // place right with its end values repeated, so data2[j] averages srdata[j - 1],
                // srdata[j] and srdata[j + 1], and each edge reuses its own value.
                for (int i0 = 0; i0 < 50; i0++)
                {
                    //内存位置后移动，两端的数据前后重复_防止报错！
                    for (int j = 0; j < data_length; j++)
                    {
                        srdatat[j + 1] = srdata[j];
                    }
                    srdatat[0] = srdata[0];                                //...内存位置后移动，两端的数据前后重复_防止报错！
                    srdatat[data_length + 1] = srdata[data_length - 1];    //...内存位置后移动，两端的数据前后重复_防止报错！

                    //################################################
                    for (int j = 0; j < data_length; j++)
                    {
                        data2[j] = (srdatat[j] + srdatat[j + 1] + srdatat[j + 2]) / 3;
                        // temp compares the average with srdatat[j], which is srdata[j - 1]; kiss
                        // is never reset, so it sums these squares over all passes so far.
                        float temp = data2[j] - srdatat[j];
                        kiss = kiss + (float)Math.Pow(temp, 2);
                    }
                    //################################################
                    if (kiss / (float)Math.Pow(reval2, 2) > data_length)
                    {
                        // Stops once kiss / reval2² exceeds the sample count, e.g. with 3648
                        // samples and reval2 = 10 once kiss passes 364800. On that pass data2 is
                        // one smoothing step ahead of srdata, and data2 is what is kept.
                        break;
                    }
                    for (int j = 0; j < data_length; j++)
                    {
                        srdata[j] = data2[j];
                    }
                }
                // sur_shuiping receives the last smoothed pass whether the loop broke early or ran
                // all 50 times.
                for (int j = 0; j < data_length; j++)
                {
                    sur_shuiping[j] = data2[j];
                }

                //下面是负的基线校正另一种形式图形中产生的新尖峰，图形校正后的又一图形，只保留了正值，将负值完全剔除   */        

                int pp;//定义基线的点数
                int PP;//定义平滑值
                float PPP;
                // pp = 20 scales are tested. PPP = 10 / 1.3 ≈ 7.69, so a pixel must be flagged on
                // at least 8 scales to trigger the first pick, and PP = 10 is the bar for the
                // second pick.
                pp = 20;
                PP = 10;
                PPP = PP / 1.3f;
                // qq and rr hold one row per scale and one column per pixel; ww marks with 1 the
                // pixels that are peaks on that scale.
                double[,] qq = new double[pp, data_length];
                double[,] rr = new double[pp, data_length];
                int[,] ww = new int[pp, data_length];

                for (int i = 0; i < pp; i++)
                {
                    int p = i + 1;

                    for (int j = p; j < ccd_data_pack_size - p; j++)
                    {
                        // For scale p = i + 1 the pixel is compared with the samples p places to
                        // either side; a positive half means the pixel stands above that
                        // neighbour, and rr divides the sum by reval2 to work in noise units.
                        double temp1 = sur_shuiping[j] - sur_shuiping[j - i - 1];
                        if (temp1 < 0)
                        {
                            // A higher neighbour counts 1.5 times against the pixel. Example: y[j]
                            // = 10, y[j - p] = 4 and y[j + p] = 12 give 6 and -2 × 1.5 = -3, so qq
                            // = 3.
                            temp1 = 1.5 * temp1;
                        }

                        double temp2 = sur_shuiping[j] - sur_shuiping[j + i + 1];
                        if (temp2 < 0)
                        {
                            temp2 = 1.5 * temp2;
                        }

                        qq[i, j] = temp1 + temp2;	     //二阶差分
                        rr[i, j] = qq[i, j] / reval2;    //归一化
                    }
                    float[] sturdata1 = new float[data_length];
                    for (int j = 0; j < ccd_data_pack_size; j++)
                    {
                        sturdata1[j] = (float)rr[i, j];
                    }
                    // The row threshold is three times the median absolute rr divided by 0.6745.
                    // The row includes the zero entries at both ends (j < p and j ≥ size - p), and
                    // those zeros lower the median.
                    double MAD = Median(abs(sturdata1)) / 0.6745 * 3;
                    for (int j = p; j < ccd_data_pack_size - p - 1; j++)
                    {
                        // A pixel is flagged on this scale when its rr is a strict local maximum
                        // above the threshold; the upper bound stops one short of the fill loop so
                        // that rr at j + 1 has been computed.
                        if (rr[i, j] > rr[i, j + 1] && rr[i, j] > rr[i, j - 1] && rr[i, j] > MAD)
                        {
                            ww[i, j] = 1; //大于等零值
                        }
                    }
                }

                //*********************************************
                List<int> keypointslist = new List<int>();
                int[] hs = new int[data_length];
                int tempt = ww.GetLength(0);
                int gao = 0;
                // hs[j] counts the scales that flagged pixel j, from 0 to 20.
                for (int j = 0; j < ccd_data_pack_size; j++)
                {
                    for (int i = 0; i < tempt; i++)
                    {
                        gao = gao + ww[i, j];
                    }
                    hs[j] = gao;
                    gao = 0;
                }
                for (int j = 0; j < ccd_data_pack_size; j++)
                {
                    // A pixel flagged on at least 8 scales includes some scale i ≥ 7, and that
                    // scale only flags j from 8 to size - 10, so j - 3 and j + 5 below always stay
                    // inside the arrays.
                    if (hs[j] > PPP)
                    {
                        // Picks the highest smoothed value among j - 3 to j + 2; >= means a later
                        // equal value wins.
                        double two = sur_shuiping[j - 3];
                        int position = j - 3;
                        for (int k = (j - 3); k < (j + 3); k++)
                        {
                            if (sur_shuiping[k] >= two)
                            {
                                two = sur_shuiping[k];
                                position = k;
                            }
                        }
                        keypointslist.Add(position);
                        // Clears hs from j - 3 to j + 5, so flags around a picked peak cannot pick
                        // it again on the following pixels or in the second pass.
                        for (int k = j - 3; k < j + 6; k++)
                        {
                            hs[k] = 0;
                        }
                    }
                }

                //*************************************************
                List<int> keypointslist2 = new List<int>();
                int max1 = 0;
                double large = 0;
                double sss = 0;
                // Second pass over what is left of hs: sums the four counts hs[j - 2..j + 1] and
                // picks a peak where the total exceeds 10, catching flags spread across
                // neighbouring pixels where no single pixel reached 8. Here the strict < keeps the
                // earliest of equal maxima in j - 3..j + 2, and hs[j - 2..j + 5] is then cleared.
                for (int j = 5; j < ccd_data_pack_size - 5; j++)
                {
                    for (int k = j - 2; k < j + 2; k++)
                    {
                        sss += hs[k];
                    }
                    if (sss > PP)
                    {
                        large = sur_shuiping[j - 3];
                        max1 = j - 3;
                        for (int l = j - 3; l < j + 3; l++)
                        {
                            if (large < sur_shuiping[l])
                            {
                                large = sur_shuiping[l];
                                max1 = l;
                            }
                        }
                        keypointslist2.Add(max1);
                        for (int l = (j - 2); l < (j + 6); l++)
                        {
                            hs[l] = 0;
                        }
                    }
                    sss = 0;
                }
                // Union keeps the first list's order, appends second-pass positions not already
                // present and drops duplicates, so a pixel picked by both passes appears once.
                keypointslist = keypointslist.Union(keypointslist2).ToList();
                List<int> tmp_keypointslist = new List<int>();
                List<int> tmp_keypointslist2 = new List<int>();
                for (int j = 0; j < keypointslist.Count; j++)
                {
                    tmp_keypointslist.Add(keypointslist[j]);
                }
                keypoints.Clear();

                for (int j = 0; j < tmp_keypointslist.Count; j++)
                {
                    // Filters on the raw input sample, as GenerateKeypointList does; the Sort
                    // below puts the result in ascending order.
                    if (data[tmp_keypointslist[j]] > PeakThreshold)
                    {
                        tmp_keypointslist2.Add(tmp_keypointslist[j]);
                    }
                }
                tmp_keypointslist.Clear();
                for (int j = 0; j < tmp_keypointslist2.Count; j++)
                {
                    keypoints.Add(tmp_keypointslist2[j]);
                }
                keypoints.Sort();
                tmp_keypointslist2.Clear();
                //keypoints的结果输出
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region 三次插值

        /// <summary>
        /// 对光谱数据做三次插值，扩展到2048点
        /// </summary>
        /// <param name="origin_signal">原始光谱数据</param>
        /// <param name="ccdDataPackSize">CCD像素个数</param>
        /// <returns></returns>
        public static double[] Pro_Interpolation(double[] origin_signal, int ccdDataPackSize)
        {
            // ratio is target_length / size rounded down, for example 1024 -> 2 and 2048 total
            // outputs. size × ratio never exceeds 2048: 700 gives 2 and fills 1400 slots. A size of
            // 2048 or more leaves ratio at 0, so the result stays all zeros.
            int ccd_data_pack_size = ccdDataPackSize;
            int target_length = 2048;
            double[] result = new double[target_length];
            double[] extend_signal = new double[ccd_data_pack_size + 3];
            decimal ratio = 0;
            if (ccd_data_pack_size < target_length)
            {
                ratio = Math.Floor((decimal)target_length / (decimal)ccd_data_pack_size);
            }

            //首尾延拓
            for (int i = 0; i < ccd_data_pack_size; i++)
            {
                extend_signal[1 + i] = origin_signal[i];
            }
            extend_signal[0] = 2 * origin_signal[0] - origin_signal[1];
            extend_signal[ccd_data_pack_size + 1] = 2 * origin_signal[ccd_data_pack_size - 1] - origin_signal[ccd_data_pack_size - 2];
            extend_signal[ccd_data_pack_size + 2] = origin_signal[ccd_data_pack_size - 1];

            int index = 0;
            for (int i = 1; i < ccd_data_pack_size + 1; i++)
            {
                double p0 = extend_signal[i - 1];
                double p1 = extend_signal[i];
                double p2 = extend_signal[i + 1];
                double p3 = extend_signal[i + 2];
                for (int j = 0; j < ratio; j++)
                {
                    double t = (double)((j + 1) * (decimal.One / ratio));
                    double t2 = t * t;
                    double t3 = t2 * t;
                    double value = 0.5 * (2 * p1 + (p2 - p0) * t + (2 * p0 - 5 * p1 + 4 * p2 - p3) * t2 + (3 * p1 - p0 - 3 * p2 + p3) * t3);
                    result[index] = value;
                    index++;
                }
            }
            return result;
        }

        #endregion

        #region 提取峰值位置（模板相关筛选）

        /// <summary>
        /// n个向量段，每个向量段标准差最小的段，求平均值（剔除平均值）
        /// 净溢出6倍的基线值，保存跳转点，超过线性内插，求基线
        /// 和归一化的向量求相关系数最大值，求峰
        /// </summary>
        /// <param name="data"></param>
        /// <param name="PeakThreshold"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static bool NewGenerateKeypointList_(float[] data, int PeakThreshold, int len)
        {
            try
            {
                // Runs the same steps as NewGenerateKeypointList up to the union of picks. It
                // differs by filtering on the smoothed curve and by adding a final
                // kernel-correlation stage.
                int ccd_data_pack_size = len; //CCD有效数据长度

                int data_length = ccd_data_pack_size;
                double[] dA = new double[data_length];
                float[] data1 = new float[data_length];
                float[] data2 = new float[data_length];
                float[] srdata = new float[data_length];
                float[] sturdata = new float[data_length];
                float reval = 65536;
                int length_division = 40; //求标准差段

                for (int i = 0; i < ccd_data_pack_size; i++)
                {
                    dA[i] = data[i];
                }

                keypoints.Clear();
                //原始数据向量验证算法的算子 3点算法验证（头尾2点扩面2点）
                for (int j = 0; j < data_length - 1; j++)
                {
                    data1[j] = (float)data[j + 1];
                }

                data1[data_length - 1] = (float)data[data_length - 1];
                for (int j = 0; j < data_length - 2; j++)
                {
                    data2[j] = (float)data[j + 2];
                }
                data2[data_length - 2] = data2[data_length - 1] = (float)data[data_length - 1];
                for (var j = 0; j < data_length; j++)
                {
                    srdata[j] = (float)(data2[j] - data1[j] - (data1[j] - data[j])); //验证
                }

                // Writes the shared length_segment, as the other New generator does.
                length_segment = ccd_data_pack_size / length_division;

                reval = std(srdata, 0, length_segment - 1);

                int length_division1 = length_division - 1;

                float[] std_array = new float[length_division1 + 1];
                for (int j = 0; j < length_division1; j++) //后边的小点舍弃
                {
                    //每段的标准差
                    float reval1 = std(srdata, j * length_segment, (j + 1) * length_segment - 1);
                    std_array[j] = reval1;
                }

                int j2 = 0;
                for (int j = 0; j < length_division - 1; j++) //后边的小点舍弃
                {
                    //差值最小段为基线段，求基线段的平均值
                    if (std_array[j] < reval)
                    {
                        reval = std_array[j];
                        j2 = j;
                    }
                }

                float av = 0;
                int start1 = length_segment * j2;
                int end1 = length_segment * (j2 + 1);
                float sum = 0;
                for (int j = start1; j < end1; j++)
                {
                    sum += (float)srdata[j];
                }
                av = sum / (end1 - start1);

                //尖峰去除
                sturdata = srdata;
                for (int j = 0; j < start1; j++)
                {
                    if (sturdata[j] > (av + 4 * reval) || sturdata[j] < (av - 4 * reval))
                    {
                        sturdata[j] = av;
                    }
                }
                for (int j = end1; j < ccd_data_pack_size; j++)
                {
                    if (sturdata[j] > (av + 4 * reval) || sturdata[j] < (av - 4 * reval))
                    {
                        sturdata[j] = av;
                    }
                }
                //整体求标准差
                float reval2 = std(sturdata, 0, ccd_data_pack_size - 1); //计算整体标准差

                double[] fitarray = FittingFunct.NewBaselineCorrectionInt2(dA, ccd_data_pack_size);
                double[] sur_shuiping = new double[data_length];
                float[] srdatat = new float[data_length + 2];
                for (int j = 0; j < srdata.Length; j++)
                {
                    srdata[j] = (float)fitarray[j];
                }
                float kiss = 0;
                for (int i0 = 0; i0 < 50; i0++)
                {
                    for (int j = 0; j < data_length; j++)
                    {
                        srdatat[j + 1] = srdata[j];
                    }
                    srdatat[0] = srdata[0];                                //...内存位置后移动，两端的数据前后重复_防止报错！
                    srdatat[data_length + 1] = srdata[data_length - 1];    //...内存位置后移动，两端的数据前后重复_防止报错！

                    for (int j = 0; j < data_length; j++)
                    {
                        data2[j] = (srdatat[j] + srdatat[j + 1] + srdatat[j + 2]) / 3;
                        float temp = data2[j] - srdatat[j];
                        kiss = kiss + (float)Math.Pow(temp, 2);
                    }
                    if (kiss / (float)Math.Pow(reval2, 2) > data_length)
                    {
                        break;
                    }
                    for (int j = 0; j < data_length; j++)
                    {
                        srdata[j] = data2[j];
                    }
                }
                for (int j = 0; j < data_length; j++)
                {
                    sur_shuiping[j] = data2[j];
                }

                int pp;//定义基线的点数
                int PP;//定义平滑值
                float PPP;
                pp = 20;
                PP = 10;
                PPP = PP / 1.3f;
                double[,] qq = new double[pp, data_length];
                double[,] rr = new double[pp, data_length];
                int[,] ww = new int[pp, data_length];

                for (int i = 0; i < pp; i++)
                {
                    int p = i + 1;

                    for (int j = p; j < ccd_data_pack_size - p; j++)
                    {
                        double temp1 = sur_shuiping[j] - sur_shuiping[j - i - 1];
                        if (temp1 < 0)
                        {
                            temp1 = 1.5 * temp1;
                        }

                        double temp2 = sur_shuiping[j] - sur_shuiping[j + i + 1];
                        if (temp2 < 0)
                        {
                            temp2 = 1.5 * temp2;
                        }

                        qq[i, j] = temp1 + temp2;	     //二阶差分
                        rr[i, j] = qq[i, j] / reval2;    //归一化
                    }
                    float[] sturdata1 = new float[data_length];
                    for (int j = 0; j < ccd_data_pack_size; j++)
                    {
                        sturdata1[j] = (float)rr[i, j];
                    }
                    double MAD = Median(abs(sturdata1)) / 0.6745 * 3;
                    for (int j = p; j < ccd_data_pack_size - p - 1; j++)
                    {
                        if (rr[i, j] > rr[i, j + 1] && rr[i, j] > rr[i, j - 1] && rr[i, j] > MAD)
                        {
                            ww[i, j] = 1; //大于等零值
                        }
                    }
                }

                List<int> keypointslist = new List<int>();
                int[] hs = new int[data_length];
                int tempt = ww.GetLength(0);
                int gao = 0;
                for (int j = 0; j < ccd_data_pack_size; j++)
                {
                    for (int i = 0; i < tempt; i++)
                    {
                        gao = gao + ww[i, j];
                    }
                    hs[j] = gao;
                    gao = 0;
                }
                for (int j = 0; j < ccd_data_pack_size; j++)
                {
                    if (hs[j] > PPP)
                    {
                        double two = sur_shuiping[j - 3];
                        int position = j - 3;
                        for (int k = (j - 3); k < (j + 3); k++)
                        {
                            if (sur_shuiping[k] >= two)
                            {
                                two = sur_shuiping[k];
                                position = k;
                            }
                        }
                        keypointslist.Add(position);
                        for (int k = j - 3; k < j + 6; k++)
                        {
                            hs[k] = 0;
                        }
                    }
                }

                List<int> keypointslist2 = new List<int>();
                int max1 = 0;
                double large = 0;
                double sss = 0;
                for (int j = 5; j < ccd_data_pack_size - 5; j++)
                {
                    for (int k = j - 2; k < j + 2; k++)
                    {
                        sss += hs[k];
                    }
                    if (sss > PP)
                    {
                        large = sur_shuiping[j - 3];
                        max1 = j - 3;
                        for (int l = j - 3; l < j + 3; l++)
                        {
                            if (large < sur_shuiping[l])
                            {
                                large = sur_shuiping[l];
                                max1 = l;
                            }
                        }
                        keypointslist2.Add(max1);
                        for (int l = (j - 2); l < (j + 6); l++)
                        {
                            hs[l] = 0;
                        }
                    }
                    sss = 0;
                }
                keypointslist = keypointslist.Union(keypointslist2).ToList();
                List<int> tmp_keypointslist = new List<int>();
                List<int> tmp_keypointslist2 = new List<int>();
                List<int> corr_keypointslist = new List<int>();
                for (int j = 0; j < keypointslist.Count; j++)
                {
                    tmp_keypointslist.Add(keypointslist[j]);
                }
                keypoints.Clear();

                for (int j = 0; j < tmp_keypointslist.Count; j++)
                {
                    // Unlike NewGenerateKeypointList, this filter tests the smoothed value in
                    // sur_shuiping rather than the raw sample.
                    if (sur_shuiping[tmp_keypointslist[j]] > PeakThreshold)
                    {
                        tmp_keypointslist2.Add(tmp_keypointslist[j]);
                    }
                }
                tmp_keypointslist.Clear();
                for (int j = 0; j < tmp_keypointslist2.Count; j++)
                {
                    keypoints.Add(tmp_keypointslist2[j]);
                }
                tmp_keypointslist2.Clear();

                int tempnumber = keypoints.Count;
                // Sorting matters because the spacing test below compares each keypoint with the
                // position chosen for an earlier one.
                keypoints.Sort();
                //效果很一般
                double[] templates = new double[] { 3246, 6065, 8824, 10000, 8824, 6065, 3246 };

                // The 7-entry kernel gives half_len = 3. v_signal is sur_shuiping with its first
                // three values copied in front and its last four appended, so v_signal[m] =
                // sur_shuiping[m - 3] for 3 ≤ m < size + 3.
                int template_len = templates.Length;
                int half_len = (template_len - 1) / 2;

                var v_signal = new List<double>();

                for (int j = 0; j < half_len; j++)
                {
                    v_signal.Add(sur_shuiping[j]);
                }

                for (int j = 0; j < data_length; j++)
                {
                    v_signal.Add(sur_shuiping[j]);
                }

                for (int j = ccd_data_pack_size - half_len - 1; j < data_length; j++)
                {
                    v_signal.Add(sur_shuiping[j]);
                }

                // Position of the best correlation found for the most recent keypoint examined; it
                // moves whenever a correlation improves, whether or not that keypoint is finally
                // kept.
                int lastindex = 0; //为了求相关系数，去掉重复峰的

                for (int j = 0; j < tempnumber; j++)
                {
                    double corr = 0;
                    int xinxi = keypoints[j]; //第一个峰的位置

                    // Keypoints fewer than 10 pixels beyond lastindex are skipped. Example:
                    // keypoint 500 best at shift 2 sets lastindex to 502, so a keypoint at 508 (6
                    // away) is skipped and one at 512 is examined.
                    if ((xinxi - lastindex) >= 10)
                    {
                        List<double> ccaarray = new List<double>();
                        for (int l = 0; l < 7; l++)
                        {
                            // The expression reduces to template_len, so every window has 7
                            // samples.
                            int l1 = (xinxi + l) + template_len - 1 - (xinxi + l - 1); //模板滑动是等于模板复制t个元素的长度
                            double[] lca = new double[l1];
                            // The window for shift l is v_signal[x + l + 1 .. x + l + 7], which is
                            // sur_shuiping[x + l - 2 .. x + l + 4].
                            int k = xinxi + l + 1;
                            for (int k1 = 0; k1 < l1; k1++)
                            {
                                lca[k1] = v_signal[k];
                                k = k + 1;
                            }

                            double temp_corr2 = getCorr(lca, 0, lca.Length - 1, templates, 0, templates.Length - 1); //xList[i]*yList[i]
                            ccaarray.Add(temp_corr2);
                            // corr starts at 0, so a keypoint whose seven correlations are all 0
                            // or below leaves lastindex unchanged and is not added.
                            if (corr < temp_corr2)
                            {
                                corr = temp_corr2;
                                lastindex = xinxi + l;
                            }
                        }

                        // Only keypoints whose best correlation exceeds 0.4 survive, and they are
                        // stored at the shifted position lastindex rather than the original
                        // keypoint.
                        if (corr > 0.4)
                        {
                            corr_keypointslist.Add(lastindex);
                        }

                        ccaarray.Clear();
                    }
                }

                // keypoints now holds only correlation-approved positions, ascending and at least
                // 10 apart, since each is at or beyond a keypoint that was at least 10 past the
                // previous lastindex.
                keypoints.Clear();
                for (int j = 0; j < corr_keypointslist.Count; j++)
                {
                    keypoints.Add(corr_keypointslist[j]);
                }
                corr_keypointslist.Clear();
                //keypoints的结果输出
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region 获取 序列中最小值的序号  //用于求信号的序号

        /// <summary>
        /// 获取 序列中最小值的序号
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static int find_min(double[] array)
        {
            double tempmax = 0;
            // Returns -1 for an empty array. The strict comparison keeps the first of equal
            // minima: {3, 1, 1} gives 1.
            int tempval = -1;
            if (array.Length != 0)
            {
                tempmax = array[0];
                tempval = 0;
                for (int j = 0; j < array.Length; j++)
                {
                    if (tempmax > array[j])
                    {
                        tempval = j;
                        tempmax = array[j];
                    }
                }
            }
            return tempval;
        }
        #endregion

        #region 获取序列中极大值的序号
        /// <summary>
        /// 开辟一个float类型的缓存：mxnumbuff
        /// 获取序列中极大值的序号
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static int Find_Maxnumber(List<float> array)
        {
            // Same scan for the largest entry of a float list: -1 when empty, and the first of
            // equal maxima wins. The running maximum lives in maxnumbuff[0] and stays there after
            // the call.
            int maxind = -1;
            if (array.Count != 0)
            {
                maxnumbuff[0] = array[0];
                maxind = 0;
                for (int j = 0; j < array.Count; j++)
                {
                    if (maxnumbuff[0] < array[j])
                    {
                        maxind = j;
                        maxnumbuff[0] = array[j];
                    }
                }
            }
            return maxind;
        }
        #endregion

        #region 提取峰值位置
        /// <summary>
        /// 提取峰值位置
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static int Find_Maxindex(double[] array)
        {
            // Index of the first largest entry, or -1 for an empty array: {2, 5, 5} gives 1.
            double tempmax = 0;
            int tempval = -1;
            if (array.Length != 0)
            {
                tempmax = array[0];
                tempval = 0;
                for (int j = 0; j < array.Length; j++)
                {
                    if (tempmax < array[j])
                    {
                        tempval = j;
                        tempmax = array[j];
                    }
                }
            }
            return tempval;
        }
        #endregion

        #region 打开光谱数据(Txt)

        /// <summary>
        /// Reads a '%'-separated text file into a DataTable whose columns are named by the first
        /// line; each later line becomes a row. Nothing catches errors here, so a missing file or
        /// malformed line raises an exception to the caller.
        /// </summary>
        public static DataTable Opendatatxt(string fileName)
        {
            DataTable dt = new DataTable();

            FileStream fileStream = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            StreamReader sr = new StreamReader(fileStream, Encoding.Default);
            String strLine = "";
            String[] aryLine;
            int tableColCount = 0;
            bool IsFirst = true;
            while ((strLine = sr.ReadLine()) != null)
            {
                // '%' is the separator WirteMaterialData and WirteHistoryTest write, and no
                // quoting is applied, so a field containing '%' splits into two.
                aryLine = strLine.Split(new char[] { '%' });
                if (IsFirst == true)
                {
                    IsFirst = false;
                    tableColCount = aryLine.Length;
                    //创建表头
                    for (int i = 0; i < tableColCount; i++)
                    {
                        // DataColumnCollection.Add throws when two header fields have the same
                        // name.
                        DataColumn dc = new DataColumn(aryLine[i]);
                        dt.Columns.Add(dc);
                    }
                }
                else
                {
                    //创建行
                    DataRow dr = dt.NewRow();
                    for (int j = 0; j < tableColCount; j++)
                    {
                        dr[j] = aryLine[j];
                    }
                    // The row is added from the split string array. A line with more fields than
                    // the header makes Rows.Add throw, and one with fewer fails in the indexing
                    // loop above.
                    dt.Rows.Add(aryLine);
                }
            }
            sr.Close();
            fileStream.Close();
            return dt;
        }
        #endregion

        #region 数据保存操作 640个变量进行储存，进行二次编程优化

        #region 标准谱库保存
        /// <summary>
        /// 标准谱库保存
        /// </summary>
        /// <param name="name">谱图名称</param>
        /// <param name="dangerlevel">危害等级</param>
        /// <param name="originalydata">原始数据</param>
        /// <param name="finalxdata">特征化波数</param>
        /// <param name="ccdDataPackSize">CCD像素个数</param>
        public static void WirteStdData(string name,string dangerlevel, float[] originalydata, int[] finalxdata, int ccdDataPackSize)
        {
            // Builds one library record from a measured spectrum: peaks are found with a
            // raw-intensity threshold of 2000, positions at or below pixel 195 are dropped, and
            // the kept list is also left in keypoints.
            List<int> newresultfinal = new List<int>();
            GenerateKeypointList(originalydata, 2000, ccdDataPackSize);
            newresultfinal.AddRange(keypoints);
      
            keypoints.Clear();
            for (int i1 = 0; i1 < newresultfinal.Count; i1++)
            {
                if (newresultfinal[i1] > 195)
                {
                    keypoints.Add(newresultfinal[i1]);
                }
            }
            int num = keypoints.Count();
            // Appends to the library file in the working directory. The header is name, count and
            // danger level separated by three spaces, then one pixel index per line. LoadStdData
            // and deletedata split the header on whitespace and read the count from the second
            // field, so name and level must contain no whitespace.
            StreamWriter sw = new StreamWriter("Standard_Data_Gallavio.txt", true, Encoding.Default);
            sw.WriteLine(name + "   " + num.ToString() + "   " + dangerlevel);
            for (int i = 0; i < num; i++)
            {
                sw.WriteLine(keypoints[i].ToString());
            }
            sw.Close();
        }
        #endregion

        #region 材料历史信息慢储存保存
        /// <summary>
        /// 材料信息保存
        /// </summary>
        /// <param name="dataname">数据名称</param>
        /// <param name="formula">成份</param>
        /// <param name="type">材料类型</param>
        /// <param name="describe">相关描述</param>
        public static void WirteMaterialData(string dataname,string formula,string type,string describe,
            string scantime,string nowtime)
        {

            // Appends one line of six '%'-separated fields in parameter order; DisplayDataMessage
            // can split such a line back on '%'.
            StreamWriter sw = new StreamWriter("Raman_Material.txt", true, Encoding.Default);
            sw.WriteLine(dataname + "%" + formula + "%" + type + "%" + describe+"%" + scantime+"%"+nowtime);
            sw.Close();
        }
        #endregion

        #region 检测历史信息储存

        public static void WirteHistoryTest(string userbz,string jftime, string ldpower, string iscold,string isjixian,
            string mode,string averagenumber,string phkaiguan,string testtime)
        {
            
            // Appends nine '%'-separated fields in parameter order, one line per call; the fields
            // are not escaped.
            StreamWriter sw = new StreamWriter("Raman_History.txt", true, Encoding.Default);
            sw.WriteLine(userbz +"%"+jftime+"%"+ldpower+"%"+iscold+"%"+isjixian+"%"+mode+"%"+averagenumber+"%"+phkaiguan+"%"+testtime);
            sw.Close();
        }

        #endregion

        #region 历史谱库删除

        /// <summary>
        /// Removes a library record by name. The whole file is read into memory, the header and the
        /// count lines after it are removed, and the file is rewritten. Returns 0 on success and -1
        /// when the name is absent or any step fails.
        /// </summary>
        public static int deletedata(string name)
        {
            try
            {
                var filePath = "Standard_Data_Gallavio.txt";
                List<string> tmp_str_array = new List<string>();
                tmp_str_array.Clear();
                StreamReader sr = new StreamReader(filePath, Encoding.Default);
                tmp_str_array.RemoveRange(0, tmp_str_array.Count);
                string temp;
                while (!sr.EndOfStream)
                {
                    temp = sr.ReadLine();
                    tmp_str_array.Add(temp);
                }
                sr.Close();
                var tempstring = new string[tmp_str_array.Count()];
                var tempflag = -1;

                // The first whitespace-separated field must equal name, and without break the last
                // such line wins.
                for (int i = 0; i < tmp_str_array.Count; i++)
                {
                    tempstring[i] = tmp_str_array[i];
                    if (Regex.Split(tempstring[i], @"\s+")[0] == name)
                    {
                        tempflag = i;
                    }
                }

                if (tempflag == -1)
                {
                    return -1;
                }

                //计算出该指纹的个数
                int num_len = int.Parse(Regex.Split(tmp_str_array[tempflag], @"\s+")[1]);

                // Removes count + 1 lines at the same index, so the header and its entries go: a
                // header for abc with count 3 at index 10 removes indices 10 to 13. If fewer lines
                // follow than the count claims, RemoveAt throws, the catch returns -1, and the
                // file has not yet been written, so it stays unchanged.
                for (int i = 0; i < num_len + 1; i++)
                {
                    tmp_str_array.RemoveAt(tempflag);
                }

                // Rewritten with Encoding.Default, the same encoding WirteStdData appends with.
                File.WriteAllLines(filePath, tmp_str_array.ToArray(), Encoding.Default);

                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }



        }


        /// <summary>
        /// Returns the zero-based index of the first line that begins with name, or -1. StartsWith
        /// is a prefix test, so a name that begins a longer entry also matches; DisplayDataMessage
        /// instead keeps the last match.
        /// </summary>
        public static int Findputuindex(string name,string filepath)
        {
            try
            {
                List<string> tmp_str_array = new List<string>();
                tmp_str_array.Clear();
                StreamReader sr = new StreamReader(filepath, Encoding.Default);
                tmp_str_array.RemoveRange(0, tmp_str_array.Count);
                string temp;
                while (!sr.EndOfStream)
                {
                    temp = sr.ReadLine();
                    tmp_str_array.Add(temp);
                }
                sr.Close();
                var tempstring = new string[tmp_str_array.Count()];
                var tempflag = -1;

                for (int i = 0; i < tmp_str_array.Count; i++)
                {
                    tempstring[i] = tmp_str_array[i];
                    // StartsWith(string) compares using the current culture.
                    if (tempstring[i].StartsWith(name))
                    {
                        tempflag = i;
                        break;
                    }
                }

                if (tempflag == -1)
                {
                    return -1;
                }

                return tempflag;
            }
            catch
            {
                return -1;
            }
        }

        #endregion

        #region 读取特定行的数据
        /// <summary>
        /// 读取特定行的数据
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="startLine"></param>
        /// <param name="linecount"></param>
        /// <returns></returns>
        public static double[] ReaderLinesFromFile(String filename, int startLine, int linecount)
        {
            // Skips startLine lines, then joins the next linecount lines with no separator (or the
            // rest of the file when linecount is below 1). It parses the tab-separated numbers
            // into a fixed 3648-entry array whose unused tail stays 0.
            int lineCounter = 0;

            double[] value = new double[3648];
            StringBuilder stringBuilder = new StringBuilder();

            StreamReader sr = new StreamReader(filename);
            while (sr.EndOfStream == false)
            {
                if (lineCounter >= startLine)
                {
                    if (linecount < 1)
                    {
                        stringBuilder.Append(sr.ReadToEnd());
                    }
                    else
                    {
                        stringBuilder.Append(sr.ReadLine());
                    }

                }
                else
                {
                    sr.ReadLine();
                }

                lineCounter++;
                // Stops once startLine + linecount lines have been consumed, so with linecount = 1
                // exactly one line is read.
                if (lineCounter >= (linecount + startLine))
                {
                    break;
                }
            }


            sr.Close();
            sr.Dispose();

            var tempstr = stringBuilder.ToString();
            var tempmsgarray1 = tempstr.Split('\t');
            var tempsmglen = tempmsgarray1.Length;
            // The last split piece is skipped because lines written by WirteXYData_New end with a
            // tab, which leaves an empty final piece. More than 3648 values would overflow the
            // array and throw, and double.Parse uses the current culture, as the writer's ToString
            // does.
            for (int i = 0; i < tempsmglen - 1; i++)
            {
                value[i] = double.Parse(tempmsgarray1[i]);
            }
            return value;
        }
        #endregion

        #region XY数据显示和储存
        /// <summary>
        /// 储存pixel
        /// </summary>
        /// <param name="time"></param>
        /// <param name="data"></param>
        /// <param name="darkdata"></param>
        /// <param name="path"></param>
        /// <param name="ccdDataPackSize"></param>
        /// <param name="xwavelen"></param>
        public static void WirteXYData_New(string time, double[] data, double[] darkdata, string path, int ccdDataPackSize,double[] xwavelen)
        {
            // Appends a four-line record to path: the time, then x values, intensities and dark
            // values, each line tab-terminated. Only pixels whose x value lies in 100..3500
            // inclusive are written, so the three data lines have equal field counts.
            string[] tempstr = new String[4];
            tempstr[0] = time;
            StreamWriter sw = new StreamWriter(path, true, Encoding.Default);
            sw.WriteLine(tempstr[0]);
            for (int i = 0; i < ccdDataPackSize; i++)
            {

                var temp1 = xwavelen[i];
                if (temp1 >= 100 && temp1 <= 3500)
                {

                    // tempstr entries start null, and C# string concatenation treats null as
                    // empty, so the first += works. If no pixel is in range, the three lines are
                    // written empty.
                    tempstr[1] += (temp1).ToString("f2") + "\t";

                    // x keeps two decimals; the intensities are rounded to whole numbers.
                    tempstr[2] += (data[i]).ToString("f0") + "\t";
                    tempstr[3] += (darkdata[i]).ToString("f0") + "\t";
                }
            }

            sw.WriteLine(tempstr[1]);
            sw.WriteLine(tempstr[2]);
            sw.WriteLine(tempstr[3]);
            sw.Close();
        }


        /// <summary>
        /// Reads back the first record in historypath whose time line starts with time: the next
        /// line is the x axis and the one after it the intensities, while the dark-value line is
        /// not loaded. Both ref arrays are replaced with new 3648-entry arrays.
        /// </summary>
        public static int LoadXYData_New(string time, ref double[] xdata, ref double[] ydata)
        {
            try
            {
                string filepath = historypath;
                // If the time is not found, tmpindex is -1 and nothing is read.
                int tmpindex = Findputuindex(time, filepath);
                if (tmpindex == -1)
                {
                    return -1;
                }
                xdata = ReaderLinesFromFile(filepath, tmpindex + 1, 1);
                ydata = ReaderLinesFromFile(filepath, tmpindex + 2, 1);
               

                return 0;
            }
            catch
            {
                return -1;
            }
        }

        #endregion

        #region XY数据显示和储存（含基线）
        /// <summary>
        /// Appends a record to the history file. The header holds the time and ccdDataPackSize
        /// separated by three spaces, followed by one line per entry of originalydata with x and y
        /// rounded to whole numbers. The row count follows originalydata.Length, not
        /// ccdDataPackSize, and finalxdata must be at least as long.
        /// </summary>
        public static void WirteXYData_Old(string time, double[] finalxdata, double[] originalydata, int ccdDataPackSize)
        {
            StreamWriter sw = new StreamWriter("History_Data_Gallavio.txt", true, Encoding.Default);
            sw.WriteLine(time + "   " + ccdDataPackSize.ToString("f0"));
            for (int i = 0; i < originalydata.Length; i++)
            {
                sw.WriteLine(finalxdata[i].ToString("f0") + "   " + originalydata[i].ToString("f0"));
            }
            sw.Close();
        }
        #region  XY数据加载
        /// <summary>
        /// 提取XY数据
        /// </summary>
        /// <param name="time">时间</param>
        /// <param name="xdata">x轴数据(Out型)</param>
        /// <param name="ydata">y轴数据(Out型)</param>
        /// <returns></returns>
        public static int LoadXYData_Old(string time, ref double[] xdata, ref double[] ydata)
        {
            var filePath = "History_Data_Gallavio.txt";
            try
            {
                // Loads the whole history file into the shared Std_Data_Tmp, replacing whatever
                // LoadStdData left there.
                Std_Data_Tmp.Clear();
                StreamReader sr = new StreamReader(filePath, Encoding.Default);
                Std_Data_Tmp.RemoveRange(0, Std_Data_Tmp.Count);
                string temp;
                while (!sr.EndOfStream)
                {
                    temp = sr.ReadLine();
                    Std_Data_Tmp.Add(temp);
                }
                sr.Close();
                int num_len = ydata.Length;
                double tempnumber = -1;
                var tempmsgarray1 = new string[10];
                // The last line is never taken as a header, since a header there has no data lines
                // after it.
                for (int i = 0; i < Std_Data_Tmp.Count - 1; i++)
                {
                    if (Std_Data_Tmp[i].StartsWith(time))
                    {
                        tempmsgarray1 = Regex.Split(Std_Data_Tmp[i], @"\s+");
                        // The count is taken from the third whitespace-separated field of the
                        // header. When the time value contains one space, the header splits into
                        // two time fields plus the count written by WirteXYData_Old; a time with
                        // no whitespace leaves no third field, which throws, and the catch returns
                        // -1.
                        num_len = int.Parse(tempmsgarray1[2]);
                        i = i + 1;
                        // xdata and ydata are filled in place and must already hold at least count
                        // entries; an unparsable x or y stops the load with -1 and leaves the
                        // entries read so far in the arrays.
                        for (int j = 0; j < num_len; j++)
                        {
                            tempmsgarray1 = Regex.Split(Std_Data_Tmp[i], @"\s+");
                            if (!double.TryParse(tempmsgarray1[0], out tempnumber))
                            {
                                return -1;
                            }
                            xdata[j] = tempnumber;
                            if (!double.TryParse(tempmsgarray1[1], out tempnumber))
                            {
                                return -1;
                            }
                            ydata[j] = tempnumber;
                            i = i + 1;
                        }
                        i = i - 1;
                        return 0;
                    }
                }
                return -1;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        #endregion
        #endregion

        #region 标准数据加载（可调用的简单接口）------从光谱库中加载标准数据
        /// <summary>
        /// 加载标准光谱数据
        /// </summary>
        /// <param name="originaldata"></param>
        /// <param name="finaldata"></param>
        /// <param name="datanum"></param>
        /// <param name="ccdDataPackSize">CCD像素个数</param>
        /// <returns>返回匹配度最大值序列,为-1则匹配识别不成功</returns>
        public static int LoadStdData(float[] originaldata, int[] finaldata,int datanum, int ccdDataPackSize)
        {
            // Scores a measured spectrum against every record in the library file and returns the
            // index of the best record. It returns -1 when the best score is below 0.5, the file
            // holds no record, or any header or entry fails to parse.
            var filePath = "Standard_Data_Gallavio.txt";
            try
            {
                Std_Data_Tmp.Clear();
                StreamReader sr = new StreamReader(filePath, Encoding.Default);
                Std_Data_Tmp.RemoveRange(0, Std_Data_Tmp.Count);
                string temp;
                while (!sr.EndOfStream)
                {
                    temp = sr.ReadLine();
                    Std_Data_Tmp.Add(temp);
                }
                sr.Close();
                var num = -1;
                var tempflag = -1;
                List<int> keypointsdata = new List<int>();
                var tempmsgarray = new string[10];
                material_name.Clear();
                Last_Score.Clear();
                material_dangerlevel.Clear();
                // Sample peaks are found with a raw threshold of only 10 and no lower pixel limit,
                // whereas records written by WirteStdData used 2000 and dropped pixels up to 195.
                GenerateKeypointList(originaldata, 10, ccdDataPackSize);//增加
                for (int i = 0; i < Std_Data_Tmp.Count - 1; i++)
                {
                    tempmsgarray = Regex.Split(Std_Data_Tmp[i], @"\s+");

                    // A header needs at least three fields and an integer count; one bad header
                    // returns -1 for the whole library and leaves the result lists partly filled.
                    if ((tempmsgarray.Length <3) || !int.TryParse(tempmsgarray[1], out num))
                    {
                        return -1;
                    }
                    material_name.Add(tempmsgarray[0]);
                    material_dangerlevel.Add(tempmsgarray[2]);
                    i = i + 1;
                    for (int j = 0; j < num; j++)
                    {
                        tempmsgarray = Regex.Split(Std_Data_Tmp[i], @"\s+");
                        if (!int.TryParse(tempmsgarray[0], out tempflag))
                        {
                            return -1;
                        }
                        keypointsdata.Add(tempflag);
                        i = i + 1;
                    }
                    // Each record scores between 0 and 1, or -1 when either peak list is empty;
                    // keypointsdata is then cleared for the next record.
                    float score = getBestMatchScore(keypointsdata, keypoints);
                    Last_Score.Add(score);
                    keypointsdata.Clear();
                    i = i - 1;
                }

                // Find_Maxnumber returns -1 only for an empty score list; the fallback to 0 then
                // makes Last_Score[0] throw, and the catch returns -1.
                int tempnum = Find_Maxnumber(Last_Score);
                if (tempnum == -1)
                {
                    tempnum = 0;
                }
                // The lists stay filled even when -1 is returned, so callers can still show every
                // record's score.
                if (Last_Score[tempnum] < 0.5)
                {
                    tempnum = -1;
                    //------返回值说明，带标号的是匹配度最好的，如果匹配度不足大于0.5匹配识别不成功，匹配标号返回-1
                }
                return tempnum;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }
        #endregion

        #region 将光谱数据峰值从像素转换成波数 wavenumber
        /// <summary>
        /// 将光谱数据峰值从像素转换成波数
        /// </summary>
        /// <param name="wavenumber"></param>
        /// <param name="pixelnumber"></param>
        /// <returns></returns>
        public static List<double> pixeltowavenum_x(double[] wavenumber, List<int> pixelnumber)
        {
            // Maps each pixel index in the static keypoints list to the wavenumber entry at that
            // index, in list order. The result reflects whichever generator ran last, and
            // wavenumber must cover the largest index.
            List<double> wavenumbervalue = new List<double>();
            wavenumbervalue.Clear();
            for (int i = 0; i < keypoints.Count(); i++)
            {
                wavenumbervalue.Add(wavenumber[keypoints[i]]);
            }
            return wavenumbervalue;
        }
        #endregion

        #region 匹配识别数，要求匹配度大于0.5
        /// <summary>
        /// 匹配识别数，要求匹配度大于0.5
        /// </summary>
        /// <param name="kp_std"></param>
        /// <param name="kp_sample"></param>
        /// <returns></returns>
        public static float getBestMatchScore(List<int> kp_std, List<int> kp_sample)
        {
            // Fraction of library peaks that lie within 4 pixels of some sample peak. Example:
            // library {100, 200, 300} and sample {102, 250} give shifted values 98..106 and
            // 246..254; only 100 matches, so the score is 1 / 3 ≈ 0.33, below LoadStdData's 0.5.
            List<int> scorelist = new List<int>();
            int count_std = kp_std.Count();
            int count_sample = kp_sample.Count();
            int number1 = 0;
            // An empty library or sample list scores -1, below any real score.
            if (kp_std == null || kp_std.Count() <= 0) { return -1; }
            if (kp_sample == null || kp_sample.Count() <= 0) { return -1; }
            int i1 = 0;
            int j1 = 0;
            number1 = 0;
            scorelist.Clear();
            //匹配之前，检出数据点整体左右偏移4个像素
            for (int pian = -4; pian <= 4; pian++)
            {
                // Each sample peak is entered nine times, shifted by -4 to +4, and the list is
                // then sorted; two sample peaks whose shifted ranges overlap add duplicate values.
                i1 = 0;
                for (; i1 < kp_sample.Count(); i1++)
                {
                    scorelist.Add(kp_sample[i1] + pian);
                }
            }
            scorelist.Sort();
            int scorelen = scorelist.Count();
            i1 = 0;
            j1 = 0;
            // Two-pointer walk counting equal values, which relies on kp_std being ascending. Each
            // match consumes one library peak and one shifted value, so a library peak counts at
            // most once and the score never exceeds 1.
            while (i1 < count_std && j1 < scorelen)
            {
                if (kp_std[i1] == scorelist[j1])
                {
                    number1++;
                    i1++;
                    j1++;
                }
                else if (kp_std[i1] < scorelist[j1])
                {
                    // A library peak smaller than every remaining shifted value has no partner and
                    // is skipped.
                    i1++;
                }
                else
                {
                    j1++;
                }
            }
            // Divides by the library count only, so extra sample peaks do not lower the score.
            return number1 * 1.0f / count_std;
        }
        #endregion

        #region 数据转换文件变txt
        /// <summary>
        /// 数据转换文件变txt
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="fileName"></param>
        /// <param name="displayflag">数据转换成功后是否自动显示，true显示，false不显示</param>
        public static void SaveTxT(DataTable dt, string fileName, bool displayflag)
        {
            // The hidden attribute of an existing file is cleared first because FileMode.Create on
            // a hidden file fails.
            if (File.Exists(fileName))
            {
                File.SetAttributes(fileName, FileAttributes.Normal);
            }
            FileStream fs;
            #region
            // FileMode.Create truncates an existing file. Header and rows are joined with commas
            // and no quoting, so a value containing a comma reads back as extra columns.
            fs = new FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);
            string data = "";
            //写出列名称
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                data += dt.Columns[i].ColumnName.ToString();
                if (i < dt.Columns.Count - 1)
                {
                    data += ",";
                }
            }
            sw.WriteLine(data);
            //写出各行数据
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
            #endregion
            File.SetAttributes(fileName, FileAttributes.Hidden);
        }
        #endregion

        #region 历史谱库匹配相关信息输出
        /// <summary>
        /// 相关信息输出
        /// </summary>
        /// <param name="name"></param>
        /// <param name="filepath"></param>
        /// <param name="str_temp"></param>
        /// <returns></returns>
        public static int DisplayDataMessage(string name, string filepath, out string[] str_temp)
        {
            // Finds the last line of filepath that starts with name and splits it on '%' into
            // str_temp. Returns 0, or -1 with str_temp null when nothing matches or reading fails.
            try
            {

                List<string> tmp_str_array = new List<string>();
                tmp_str_array.Clear();
                StreamReader sr = new StreamReader(filepath, Encoding.Default);
                tmp_str_array.RemoveRange(0, tmp_str_array.Count);
                string temp;
                while (!sr.EndOfStream)
                {
                    temp = sr.ReadLine();
                    tmp_str_array.Add(temp);
                }
                sr.Close();
                var tempstring = new string[tmp_str_array.Count()];
                var tempflag = -1;

                for (int i = 0; i < tmp_str_array.Count; i++)
                {
                    tempstring[i] = tmp_str_array[i];
                    // There is no break, so a later matching line replaces an earlier one;
                    // Findputuindex stops at the first match.
                    if (tempstring[i].StartsWith(name))
                    {
                        tempflag = i;
                    }
                }

                if (tempflag == -1)
                {
                    str_temp = null;
                    return -1;
                }
                // '%' has no special meaning in a regular expression, so this is a plain split on
                // the percent sign, the separator WirteMaterialData writes.
                str_temp = Regex.Split(tmp_str_array[tempflag], @"%");

                return 0;
            }
            catch (Exception ex)
            {
                str_temp = null;
                return -1;
            }
        }
        #endregion
        #endregion
    }
}
