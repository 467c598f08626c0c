/*
 * Redraws the chart from the checked spectrum nodes in the tree, runs the save, print, screenshot
 * and exit toolbar actions, drives single and continuous acquisition through the device service,
 * and pushes the ribbon's parameters to the device and settings. RefreshChartByTreeNodeChecked
 * walks the checked children of the first root node, picks one data array and one X axis per
 * spectrum, and hands each to ShowCurveLine. ShowCurveLine shifts each curve according to the
 * display mode, carrying a running offset and slope between calls by ref. The acquisition handlers
 * share _scanCancelToken and _isContinueAcquire, which Stop clears and cancels. EnabledCtrl locks
 * the ribbon while a scan runs, and each handler's finally block unlocks it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZedGraph;
using Domain.Model;
using DevExpress.LookAndFeel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraReports.UI;

namespace WelraNor
{
    public partial class FrmMainATR : DevExpress.XtraBars.Ribbon.RibbonForm,
		DevExpress.ExpressApp.Templates.ActionControls.IActionControlsSite,
		DevExpress.ExpressApp.Win.SystemModule.IContextMenuHolder,
		DevExpress.ExpressApp.Templates.IWindowTemplate,
		DevExpress.ExpressApp.Templates.IFrameTemplate,
		DevExpress.ExpressApp.Win.SystemModule.IDockManagerHolder,
		DevExpress.ExpressApp.Win.Controls.IBarManagerHolder,
		DevExpress.ExpressApp.Templates.ISupportViewChanged,
		DevExpress.ExpressApp.Win.Templates.IXafDocumentsHostWindow,
		DevExpress.XtraBars.Docking2010.IDocumentsHostWindow,
		IDisposable,
		DevExpress.ExpressApp.ISupportUpdate,
		DevExpress.ExpressApp.Templates.IViewSiteTemplate,
		DevExpress.ExpressApp.Templates.ISupportStoreSettings,
		DevExpress.ExpressApp.Templates.IViewHolder,
		DevExpress.ExpressApp.Win.Templates.INavigationPanelHolder
	{

		#region TreeView 功能函数集合

		/// <summary>
		/// 根据Tree的选择状态刷新所选状态对应的Chart
		/// 显示模式（把相关参数封装到一个类的属性，便于扩展模型）
		/// 1.RawShow: 二维绘制（X轴为波长，Y轴为数值），曲线不偏移
		/// 2.YAxis_OffsetShow：二维绘制，多条曲线之间按YAxis_Offset做Y偏移
		/// 3.YAxis_WaveCrestMaxOffSetShow：二维绘制，多条曲线之间按上条曲线的峰值范围累加Y偏移
		/// 4.X_Y_Axis_OffsetShow: 多条曲线之间同时做X偏移和Y偏移
		/// </summary>
		/// <param name="IsAutoSymbolShow"></param>
		private void RefreshChartByTreeNodeChecked(bool IsAutoSymbolShow = true)
		{
			// Symbol display follows the chart's shared setting z1.IsLineShowShare.
			IsAutoSymbolShow = z1.IsLineShowShare;
			if (trvw_SpectrumList.Nodes.Count > 0)
			{
				// Curves and graph objects are cleared first, so each call rebuilds the chart from
				// scratch and curves of unchecked nodes disappear.
				z1.GraphPane.CurveList.Clear();
				z1.GraphPane.GraphObjList.Clear();
				z1.Title = "";

				// last_Y_offset, factor_Y_X and _lastSpectrum_y carry state from one drawn curve
				// to the next during this single redraw. The first two go to ShowCurveLine by ref.
				// All three restart at zero or null on every call.
				int last_Y_offset = 0;//上个光谱的最后y偏移(曲线偏移参数Y)

				decimal factor_Y_X = 0;//Y=X*factor 系数

				double[] _lastSpectrum_y = null;

				// curveCount counts only curves actually handled, so it gives ShowCurveLine a
				// 0-based index among the checked nodes rather than the node's position in the
				// tree.
				int curveCount = 0;
				int maxCount = (int)PubCls.ShowCurveMaxCount;
				for (int dgRowIndex = 0; dgRowIndex < trvw_SpectrumList.Nodes[0].Nodes.Count; dgRowIndex++)
				{
					if (trvw_SpectrumList.Nodes[0].Nodes[dgRowIndex].Checked)
					{
						#region 实现

						// Once the limit is reached, further checked nodes are unchecked and
						// skipped. For example, with maxCount 5 and seven checked nodes, the sixth
						// and seventh end up unchecked.
						if (curveCount >= maxCount) //限定光谱图中最多显示的光谱数
						{
							trvw_SpectrumList.Nodes[0].Nodes[dgRowIndex].Checked = false;
							continue;
						}

						Spectrum currentSpectrum = (trvw_SpectrumList.Nodes[0].Nodes[dgRowIndex] as Node_SpectrumItem).Node_SpectrumEntity;

						// The colour is chosen by tree position modulo 30, so nodes 0 and 30 share
						// a colour. CurveColorList must therefore hold at least 30 entries.
						currentSpectrum.ChartColor = PubCls.CurveColorList[dgRowIndex % 30];

						SpectrumData currSpectrumData = currentSpectrum.SpectrumData;
						(trvw_SpectrumList.Nodes[0].Nodes[dgRowIndex] as Node_SpectrumItem).Node_ChartColor = currentSpectrum.ChartColor;
						trvw_SpectrumList.Nodes[0].Nodes[dgRowIndex].ForeColor = currentSpectrum.ChartColor;

						// The three data-type cases have the same shape and differ only in which
						// array they read. When IsProcessed is set, the matching array from
						// ProcessedData is drawn instead. A data type matching none of the cases
						// draws nothing but still advances curveCount.
						switch (PubCls.SysDataObjectType)
						{
							case EnumDataObjTy.Raw:
								{
									double[] x_axis; double[] y_Value;
									int length = currSpectrumData.Raw.Length;
									// These allocations matter only for the pixel axis. The
									// wave-number branch replaces x_axis with RamanShift, and both
									// branches replace y_Value.
									x_axis = new double[length];
									y_Value = new double[length];
									// An X-axis type other than WaveNumber or PixelNumber adds no
									// curve for this spectrum.
									switch (PubCls.SysXAxisOptType)
									{
										case EnumXAxisObjTy.WaveNumber:
											x_axis = currSpectrumData.RamanShift;
											y_Value = currentSpectrum.SpectrumData.IsProcessed ? currentSpectrum.SpectrumData.ProcessedData.Raw : currSpectrumData.Raw;
											ShowCurveLine(_lastSpectrum_y, currentSpectrum.Name, currentSpectrum.ChartColor, x_axis, y_Value, curveCount, ref factor_Y_X, ref last_Y_offset, IsAutoSymbolShow);
											// The current values are kept so that the next curve's
											// cumulative offset can use this curve's minimum and
											// maximum.
											_lastSpectrum_y = y_Value;
											break;
										case EnumXAxisObjTy.PixelNumber:
											// Pixel numbers are 1-based: a 1024-point spectrum
											// gets X values 1 to 1024.
											for (int i = 0; i < currSpectrumData.Raw.Length; i++) { x_axis[i] = i + 1; }
											y_Value = currentSpectrum.SpectrumData.IsProcessed ? currentSpectrum.SpectrumData.ProcessedData.Raw : currSpectrumData.Raw;
											ShowCurveLine(_lastSpectrum_y, currentSpectrum.Name, currentSpectrum.ChartColor, x_axis, y_Value, curveCount, ref factor_Y_X, ref last_Y_offset, IsAutoSymbolShow);
											_lastSpectrum_y = y_Value;
											break;

									}
									break;
								}
							case EnumDataObjTy.Dark:
								{
									double[] x_axis; double[] y_Value;
									int length = currSpectrumData.Dark.Length;
									x_axis = new double[length];
									y_Value = new double[length];
									switch (PubCls.SysXAxisOptType)
									{
										case EnumXAxisObjTy.WaveNumber:
											x_axis = currSpectrumData.RamanShift;
											y_Value = currentSpectrum.SpectrumData.IsProcessed ? currentSpectrum.SpectrumData.ProcessedData.Dark : currSpectrumData.Dark;
											ShowCurveLine(_lastSpectrum_y, currentSpectrum.Name, currentSpectrum.ChartColor, x_axis, y_Value, curveCount, ref factor_Y_X, ref last_Y_offset, IsAutoSymbolShow);
											_lastSpectrum_y = y_Value;
											break;
										case EnumXAxisObjTy.PixelNumber:
											for (int i = 0; i < currSpectrumData.Dark.Length; i++) { x_axis[i] = i + 1; }
											y_Value = currentSpectrum.SpectrumData.IsProcessed ? currentSpectrum.SpectrumData.ProcessedData.Dark : currSpectrumData.Dark;
											ShowCurveLine(_lastSpectrum_y, currentSpectrum.Name, currentSpectrum.ChartColor, x_axis, y_Value, curveCount, ref factor_Y_X, ref last_Y_offset, IsAutoSymbolShow);
											_lastSpectrum_y = y_Value;
											break;

									}
									break;
								}

							case EnumDataObjTy.DarkSubtracted:
								{
									double[] x_axis; double[] y_Value;
									int length = currSpectrumData.DarkSubtracted.Length;
									x_axis = new double[length];
									y_Value = new double[length];
									switch (PubCls.SysXAxisOptType)
									{
										case EnumXAxisObjTy.WaveNumber:
											x_axis = currSpectrumData.RamanShift;
											y_Value = currentSpectrum.SpectrumData.IsProcessed ? currentSpectrum.SpectrumData.ProcessedData.DarkSubtracted : currSpectrumData.DarkSubtracted;
											ShowCurveLine(_lastSpectrum_y, currentSpectrum.Name, currentSpectrum.ChartColor, x_axis, y_Value, curveCount, ref factor_Y_X, ref last_Y_offset, IsAutoSymbolShow);
											_lastSpectrum_y = y_Value;
											break;
										case EnumXAxisObjTy.PixelNumber:
											for (int i = 0; i < currSpectrumData.DarkSubtracted.Length; i++) { x_axis[i] = i + 1; }
											y_Value = currentSpectrum.SpectrumData.IsProcessed ? currentSpectrum.SpectrumData.ProcessedData.DarkSubtracted : currSpectrumData.DarkSubtracted;
											ShowCurveLine(_lastSpectrum_y, currentSpectrum.Name, currentSpectrum.ChartColor, x_axis, y_Value, curveCount, ref factor_Y_X, ref last_Y_offset, IsAutoSymbolShow);
											_lastSpectrum_y = y_Value;
											break;

									}
									break;
								}
						}
						curveCount++;
						#endregion
					}
				}
				// AxisChange recomputes the axis ranges from the new curves, so the repaint that
				// follows shows every offset curve in view.
				z1.AxisChange();
				z1.Invalidate();
				z1.Refresh();
			}
			// The status caption is refreshed even when the tree has no root node.
			SetSysCurrentStMsg();
		}

		/// <summary>
		/// 显示光谱曲线
		/// </summary>
		/// <param name="_spectrumTitleName">光谱名称</param>
		/// <param name="_x">x轴坐标</param>
		/// <param name="_y">y轴坐标</param>
		private void ShowCurveLine(double[] _lastSpectrum_y, string _spectrumTitleName, Color _spectrumColor, double[] _x, double[] _y, int Chartindex, ref decimal factor_Y_X, ref int _last_Y_offset, bool IsAutoSymbolShow = false)
		{
			// The form's settings are copied into locals so that the cumulative mode can overwrite
			// YAxis_Offset without changing the form's own value.
			int YAxis_Offset = this.YAxis_Offset;
			int X_SplitWidth = this.X_SplitWidth;

			#region 二维绘制（X轴为波长，Y轴为数值） 不偏移

			if (PubCls.SysSpectrumCurveShowType == EnumSpectrumCurveShowTy.RawShow)
			{
				// The symbol type cycles through the first ten SymbolType values by curve index.
				// The last two arguments receive the X and Y offsets, which are both zero here.
				z1.GraphPane.AddCurve(_spectrumTitleName, _x, _y, _spectrumColor, IsAutoSymbolShow == true ? (SymbolType)(Chartindex % 10) : SymbolType.Default, 0, 0);
			}

			#endregion

			#region 二维绘制（X轴为波长，Y轴为数值） 多条绘制（设置1-n条之间Y偏移值YOffset) （X轴全局偏移量为0）

			else if (PubCls.SysSpectrumCurveShowType == EnumSpectrumCurveShowTy.YAxis_OffsetShow)
			{
				// The Y shift grows linearly with the curve index. With YAxis_Offset 500, the
				// curve at index 2 is raised by 1000.
				z1.GraphPane.AddCurve(_spectrumTitleName, _x, _y, _spectrumColor, IsAutoSymbolShow == true ? (SymbolType)(Chartindex % 10) : SymbolType.Default, 0, YAxis_Offset * Chartindex);
			}

			#endregion

			#region 二维绘制（X轴为波长，Y轴为数值） 多条绘制，Y偏移量累加上条光谱的（MAX（Y）- Min(Y））

			else if (PubCls.SysSpectrumCurveShowType == EnumSpectrumCurveShowTy.YAxis_WaveCrestMaxOffSetShow)
			{
				// The first curve has no predecessor, so it is drawn unshifted.
				int max_Y = 0; int last_Spectrum_Y_min = 0;
				if (_lastSpectrum_y == null || _lastSpectrum_y.Length == 0)
				{
					YAxis_Offset = 0;
				}
				else
				{
					double _current_spectrum_max_Y = _lastSpectrum_y.Max(a => a);
					// Each extreme is rounded to a whole number and read back as int, so it must
					// fit in the int range for int.Parse to succeed. For example, a previous
					// maximum of 980.6 becomes 981 and a minimum of 120.4 becomes 120.
					_current_spectrum_max_Y = Math.Round(double.Parse(_current_spectrum_max_Y.ToString()), 0);
					max_Y = int.Parse(_current_spectrum_max_Y.ToString());//上一个光谱曲线的Y最大值

					double _last_spectrum_min_Y = _lastSpectrum_y.Min(a => a);
					_last_spectrum_min_Y = Math.Round(double.Parse(_last_spectrum_min_Y.ToString()), 0);
					last_Spectrum_Y_min = int.Parse(_last_spectrum_min_Y.ToString());//上一个光谱曲线的Y最小值

					// Because _last_Y_offset is passed by ref, the spans accumulate across the
					// redraw. Previous-curve spans of 861 and then 400 give offsets 0, 861 and
					// 1261 for the first three curves.
					_last_Y_offset += (max_Y - last_Spectrum_Y_min);//当前欲添加下条光谱之Y偏移量累加(上条最大值-上条最小值)
					YAxis_Offset = _last_Y_offset;
				}
				z1.GraphPane.AddCurve(_spectrumTitleName, _x, _y, _spectrumColor, IsAutoSymbolShow == true ? (SymbolType)(Chartindex % 10) : SymbolType.Default, 0, YAxis_Offset);
			}

			#endregion

			#region 二维绘制（X轴为波长，Y轴为数值） 多条绘制（设置1-n条之间X偏移值XOffset，和Y偏移值YOffset)

			//A=B/C A(Y值)	B(1个像素对应的曲线Y移动像素值)	C(Raman Shift(X轴值))
			//Y=X*A  所求的斜率×波数值等于相对于波数值为零的Y轴偏移量
			else if (PubCls.SysSpectrumCurveShowType == EnumSpectrumCurveShowTy.X_Y_Axis_OffsetShow)
			{
				// The slope is computed only while factor_Y_X is still zero, which in practice
				// means on the first curve of the redraw. Every later curve reuses it. The pixel
				// axis uses a fixed slope of 30.
				if (factor_Y_X == 0)//spectrum数值为Y,X轴像素值为X，每组数据的(Y/X)斜率一致
				{
					if (PubCls.SysXAxisOptType == EnumXAxisObjTy.PixelNumber)
					{
						factor_Y_X = 30;
					}
					else
					{
						// The slope is the first point's Y divided by its X. For example, y=1500
						// at x=200 gives 7.5. An X of zero falls back to 30 to avoid dividing by
						// zero.
						if (_x[0] != 0)
						{
							factor_Y_X = (decimal.Parse(_y[0].ToString())) / (decimal.Parse(_x[0].ToString()));
						}
						else
						{
							factor_Y_X = 30;
						}
					}
				}
				// Both shifts grow with the curve index. With X_SplitWidth 20 and slope 7.5, the
				// curve at index 2 gets xOffset 40 and yOffset 300. Math.Round on a decimal rounds
				// halves to even, so 2.5 becomes 2.
				int xOffset = X_SplitWidth * Chartindex;
				int yOffset = (int.Parse(Math.Round(xOffset * factor_Y_X, 0).ToString()));
				z1.GraphPane.AddCurve(_spectrumTitleName, _x, _y, _spectrumColor, IsAutoSymbolShow == true ? (SymbolType)(Chartindex % 10) : SymbolType.Default, xOffset, yOffset);
			}

			#endregion

			else
			{
				// A display mode matching no branch draws the curve without any offset.
				z1.GraphPane.AddCurve(_spectrumTitleName, _x, _y, _spectrumColor, IsAutoSymbolShow == true ? (SymbolType)(Chartindex % 10) : SymbolType.Default, 0, 0);
			}
		}

		/// <summary>
		/// Returns true when any top-level node's spectrum name equals p_Spectrum's name, compared
		/// trimmed and upper-cased. Every matching node and its Node_SpectrumItem children get
		/// p_Spectrum as their entity. When IsLoadingCheck is false, each match is also checked,
		/// selected and expanded after the other nodes are collapsed. Nodes that are not
		/// Node_SpectrumItem are skipped.
		/// </summary>
		private bool ExistSpectrumIdInTreeViewBySpectrumFileNm(Spectrum p_Spectrum, bool IsLoadingCheck = false)
		{
			bool re = false;
			if (trvw_SpectrumList.Nodes.Count > 0)
			{
				TreeNodeCollection nodeCollection = trvw_SpectrumList.Nodes[0].Nodes;
				for (int Index = 0; Index < nodeCollection.Count; Index++)
				{
					if (nodeCollection[Index] is Node_SpectrumItem)
					{
						if ((nodeCollection[Index] as Node_SpectrumItem).Node_SpectrumEntity.Name.Trim().ToUpper() == p_Spectrum.Name.Trim().ToUpper())
						{
							if (!IsLoadingCheck)
							{
								TreeNodeSpectrumAllCollapse(false, true);
								nodeCollection[Index].Checked = true;
								trvw_SpectrumList.SelectedNode = nodeCollection[Index];
								nodeCollection[Index].Expand();
							}
							(nodeCollection[Index] as Node_SpectrumItem).Node_SpectrumEntity = p_Spectrum;

							// The children are pointed at the same Spectrum object, so the child
							// nodes and their parent show the same data.
							TreeNodeCollection nodeCollection_Sub = (nodeCollection[Index] as Node_SpectrumItem).Nodes;
							for (int Index_Sub = 0; Index_Sub < nodeCollection_Sub.Count; Index_Sub++)
							{
								if (nodeCollection_Sub[Index_Sub] is Node_SpectrumItem)
								{
									(nodeCollection_Sub[Index_Sub] as Node_SpectrumItem).Node_SpectrumEntity = p_Spectrum;
								}
							}
							re = true;
						}
					}
				}
			}

			return re;
		}
		#endregion

		#region 工具条操作

		/// <summary>
		/// 工具条按钮：保存用户选择的光谱数据
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barbtn_SaveSelected_ItemClick(object sender, ItemClickEventArgs e)
		{
			// An empty list shows a message naming the spectra panel and stops before the dialog
			// opens. The same check is repeated in the other two save handlers.
			List<Spectrum> spectrumToSave = GetAllSpectrumItems();
			if (spectrumToSave.Count == 0)
			{
				XtraMessageBox.Show(string.Format(PubCls.GetLanguageResource("Msg_UnCheckedTreeViewNode"), dockpanel_SpectraChartList.Text.Trim()));
				return;
			}

			// IsUserSelected is set only by this handler. IsAutoSave is false here and in Save
			// All, and true only in Save All (auto prefix).
			Frm_SaveOperate sod = new Frm_SaveOperate(spectrumToSave);
			sod.IsUserSelected = true;
			sod.IsAutoSave = false;
			var dlgSaveResult = sod.ShowDialog();
			if (dlgSaveResult == DialogResult.OK)
			{
				// On OK, the names held in the dialog's SpectrumList are written back to the
				// matching tree nodes.
				SetNodeTreeTextBySpectrumId(sod.SpectrumList);
			}
		}
		/// <summary>
		/// 根据光谱Id更新树节点显示的名称
		/// </summary>
		/// <param name="p_SpectrumList"></param>
		private void SetNodeTreeTextBySpectrumId(List<Spectrum> p_SpectrumList)
		{
			// Each top-level node is matched to the list by SpectrumId, and the first match
			// supplies the new text. Nodes without a match keep their text. Every child of the
			// root must be a Node_SpectrumItem, or the cast yields null and reading
			// Node_SpectrumId throws.
			if (trvw_SpectrumList.Nodes.Count>0)
			{
				for (int Index = 0; Index < trvw_SpectrumList.Nodes[0].Nodes.Count; Index++)
				{
					string spectrumId = (trvw_SpectrumList.Nodes[0].Nodes[Index] as Node_SpectrumItem).Node_SpectrumId;
					List<Spectrum> sList = p_SpectrumList.Where<Spectrum>(a => a.SpectrumId == spectrumId).ToList();
					if (sList.Count > 0)
					{
						(trvw_SpectrumList.Nodes[0].Nodes[Index] as Node_SpectrumItem).Node_Text = sList[0].Name;
					}
				}
			}
			trvw_SpectrumList.Refresh();
		}

		/// <summary>
		/// 工具条按钮：保存全部
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barbtn_SaveAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			List<Spectrum> spectrumToSave = GetAllSpectrumItems();
			if (spectrumToSave.Count == 0)
			{
				XtraMessageBox.Show(string.Format(PubCls.GetLanguageResource("Msg_UnCheckedTreeViewNode"), dockpanel_SpectraChartList.Text.Trim()));
				return;
			}

			Frm_SaveOperate sod = new Frm_SaveOperate(spectrumToSave);
			sod.IsAutoSave = false;
			var dlgSaveResult = sod.ShowDialog();
			if (dlgSaveResult == DialogResult.OK)
			{
				SetNodeTreeTextBySpectrumId(sod.SpectrumList);
			}
		}

		/// <summary>
		/// 工具条按钮：保存全部(自动前缀)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barbtn_SaveAllAuto_ItemClick(object sender, ItemClickEventArgs e)
		{
			List<Spectrum> spectrumToSave = GetAllSpectrumItems();
			if (spectrumToSave.Count == 0)
			{
				XtraMessageBox.Show(string.Format(PubCls.GetLanguageResource("Msg_UnCheckedTreeViewNode"), dockpanel_SpectraChartList.Text.Trim()));
				return;
			}

			Frm_SaveOperate sod = new Frm_SaveOperate(spectrumToSave);
			sod.IsAutoSave = true;
			var dlgSaveResult = sod.ShowDialog();
			if (dlgSaveResult == DialogResult.OK)
			{
				SetNodeTreeTextBySpectrumId(sod.SpectrumList);
			}
		}

		/// <summary>
		/// 工具条按钮：全部打印
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barbtn_PrintReport_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// The report shows the current chart image, but its header fields come only from
				// the first checked spectrum.
				if (GetCheckedSpectrumItems().Count > 0)
				{
					// Symbols are forced on for the image, with IsOneCurveShowSymbol set to false.
					// The finally block sets IsAutoSymbolShow back to false whether the preview
					// opened or failed.
					z1.IsAutoSymbolShow = true;
					z1.IsOneCurveShowSymbol = false;
					Rep_SpectrumReport repSpectrumReport = new Rep_SpectrumReport();
					//将图形添加到报表中
					repSpectrumReport.xrPicBox_Spectrum.Image = z1.GraphPane.GetImage();

					string spectrumNm = string.Empty;
					List<Spectrum> spectrumList = GetCheckedSpectrumItems();
					if (spectrumList != null && spectrumList.Count > 0)
					{
						repSpectrumReport.xrtxt_SN.Text = spectrumList[0].ProbeParameter.DeviceSn;
						spectrumNm = spectrumList[0].Name;
						repSpectrumReport.xrtxt_Operator.Text = spectrumList[0].Creator;

						repSpectrumReport.xrtxt_Integrationtime.Text = spectrumList[0].ProbeParameter.IntegrationTime.ToString() + " (ms)";
						repSpectrumReport.xrtxt_Laserpower.Text = spectrumList[0].ProbeParameter.LaserPower.ToString() + " (mW)";
						// The scan date is printed in a 24-hour year-month-day format.
						repSpectrumReport.xrtxt_ScanDate.Text = spectrumList[0].Created.ToString("yyyy-MM-dd HH:mm:ss");
					}

					repSpectrumReport.xrtxt_Name.Text = spectrumNm;
					UserLookAndFeel lookAndFeel = new UserLookAndFeel(this);
					repSpectrumReport.ShowPreview(lookAndFeel);
				}
				else
				{
					XtraMessageBox.Show(PubCls.GetLanguageResource("Msg_PrintPreViewDataEmptyContent"));
				}
			}
			catch (Exception ex)
			{
				// Any failure while building or previewing the report is shown to the user as the
				// full exception text.
				XtraMessageBox.Show(ex.ToString());
			}
			finally
			{
				z1.IsAutoSymbolShow = false;
			}
		}
		/// <summary>
		/// 工具条按钮：截屏
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barbtn_CutScreen_ItemClick(object sender, ItemClickEventArgs e)
		{
			//处理挂起的界面消息，刷新界面后再截图
			Application.DoEvents();
			// The capture area is taken from the form's Region bounds, so the form must have a
			// Region set for this to work.
			Graphics g = this.CreateGraphics();

			//设置截图起始位置
			PointF pSrc = base.Region.GetBounds(g).Location;

			// The start point is moved left by DefaultMargin.Left. The int.Parse calls work only
			// when the bounds are whole numbers.
			int _X_Add = int.Parse(pSrc.X.ToString()) - this.DefaultMargin.Left;
			int _y_Add = int.Parse(pSrc.Y.ToString());

			string spectrumNm = string.Empty;
			List<Spectrum> spectrumList = GetCheckedSpectrumItems();
			if (spectrumList != null && spectrumList.Count > 0)
			{
				spectrumNm = spectrumList[0].Name;
			}

			// When not maximised, the client point is converted to screen coordinates and the
			// width is reduced by DefaultMargin.Right. When maximised, the capture starts at the
			// screen origin.
			if (this.WindowState != FormWindowState.Maximized)
			{
				PubCls.CaptureScreen(PointToScreen(new Point(_X_Add, _y_Add)).X, PointToScreen(new Point(_X_Add, _y_Add)).Y, base.Region.GetBounds(g).Width - this.DefaultMargin.Right, base.Region.GetBounds(g).Height, spectrumNm);
			}
			else
			{
				PubCls.CaptureScreen(0, 0, base.Region.GetBounds(g).Width, base.Region.GetBounds(g).Height, spectrumNm);
			}
		}

		/// <summary>
		/// 工具条按钮：退出
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barbtn_Exit_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.Close();
		}
		#endregion

		#region 设置系统状态提示相关

		/// <summary>
		/// 设置当前系统状态提示Toolstrip
		/// </summary>
		private void SetSysCurrentStMsg()
		{

			int showMaxCount = (int)PubCls.ShowCurveMaxCount;//chart显示最大曲线数
			string spectrumCurveShowNm = PubCls.GetSpectrumCurveShowTyTitleByEnum(PubCls.SysSpectrumCurveShowType);//光谱曲线显示方式
			// The Dark button is visible only when the first acquisition mode is selected.
			if (rdoGp_AcquisitionMode.SelectedIndex == 0)//采集模式为第一项时显示暗光谱按钮
			{
				this.barbtn_Dark.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			}
			else
			{
				this.barbtn_Dark.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			}

			string strStatusShow = PubCls.GetLanguageResource("TipSysCurrentStMsgContect_simplify");

			// The caption template receives the maximum curve count and the title of the current
			// display mode.
			this.barhdit_SysCurrentStTip.Caption = string.Format(strStatusShow, showMaxCount.ToString(), spectrumCurveShowNm);
		}
		#endregion

		#region 控制光谱数据收集操作

		private async void barbtn_Single_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// CheckAcquire returns a non-empty message when the device is closed. The scan is
				// then refused before any control is disabled. The finally block still runs
				// EnabledCtrl(true).
				if (CheckAcquire().Length > 0)
				{
					this.UpdateStatusMessage(CheckAcquire());
					return;
				}
				// Everything is locked during the scan except Stop, which EnabledCtrl has just
				// disabled along with the rest and must be enabled again.
				EnabledCtrl(false);
				barbtn_Stop.Enabled = true;

				this.UpdateStatusMessage(PubCls.GetLanguageResource("Msg_Acquire_Scaning"));
				UpdateStatusBar(-1);
				UpdateStatusBar(5);

				// param is null when reading the integration time or laser power fails.
				// param?.Copy() then passes null to Probe.
				var param = CreateProbeParameter();

				// The Progress<int> is created on the UI thread, so its reports run
				// UpdateStatusBar back on that thread.
				var cbProcessBar = new Progress<int>(UpdateStatusBar);

				// A new token per scan lets Stop cancel this probe without affecting earlier ones.
				_scanCancelToken = new CancellationTokenSource();

				var result = await _deviceService.Probe(param?.Copy(), cbProcessBar, 0, _scanCancelToken.Token);// 单次采集

				// Item1 is the success flag, Item2 the failure message and Item3 the acquired
				// spectrum.
				if (!result.Item1)
				{
					this.UpdateStatusMessage(result.Item2);
					return;
				}

				UpdateStatusBar(5);

				// The existing nodes are collapsed before the new spectrum's node is added.
				this.TreeNodeSpectrumAllCollapse(false, true);
				this.LoadTreeView(new List<Spectrum> { result.Item3 }, false);

				AddScanTestHistory(result.Item3);

				this.UpdateStatusMessage(PubCls.GetLanguageResource("Msg_AcquireOne_Succ"));
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "单次采集异常");
				this.UpdateStatusMessage(PubCls.GetLanguageResource("Msg_AcquireContinue_Stop"));
			}
			finally
			{
				EnabledCtrl(true);
			}
		}

		/// <summary>
		/// Builds the parameter snapshot recorded with each scan. It returns null as soon as the
		/// integration time or laser power cannot be read from the device. The remaining fields
		/// come from the device and from the saved settings.
		/// </summary>
		private Domain.Model.ProbeParameter CreateProbeParameter()
		{
			var param = new Domain.Model.ProbeParameter();

			var resultIT = _deviceService.GetIntegrationTime();
			if (!resultIT.Item1) return null;
			param.IntegrationTime = resultIT.Item3;

			var resultLP = _deviceService.GetLdPower();
			if (!resultLP.Item1) return null;
			param.LaserPower = resultLP.Item3;

			param.AvgTime = _deviceService.GetScanTime();
			param.Smooth = _deviceService.GetBoxWidth();
			param.TimeSpan = _settingService.Value.TimeSpan;
			param.DeviceModel = _deviceService.Device.Model;
			param.DeviceSn = _deviceService.Device.SN;
			param.ProbeMode = _settingService.Value.ProbeMode;
			param.IsCool = _settingService.Value.IsCool;
			param.BaseLineCorrect = _settingService.Value.BaseLineCorrect;
			param.PixelNumber = _deviceService.Device.CcdDataPackSize.ToString();
			param.XAsisUnit = GetXAsisType();
			param.YAxisUnit = GetYAsisType();
			param.KeepLaserLightOn = _settingService.Value.KeepLaserLightOn;
			return param;
		}

		/// <summary>
		/// Clearing the flag ends the continuous loop after its current pass. Cancelling the token
		/// lets an in-flight probe return early.
		/// </summary>
		private void barbtn_Stop_ItemClick(object sender, ItemClickEventArgs e)
		{
			_isContinueAcquire = false;
			_scanCancelToken?.Cancel();
		}

		private async void barbtn_Continue_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				if (CheckAcquire().Length > 0)
				{
					this.UpdateStatusMessage(CheckAcquire());
					return;
				}

				// The token is created before the loop, so a single Stop cancels whichever probe
				// is running at the time.
				_scanCancelToken = new CancellationTokenSource();

				EnabledCtrl(false);
				this.barbtn_Stop.Enabled = true;

				_isContinueAcquire = true;

				UpdateStatusMessage(PubCls.GetLanguageResource("Msg_AcquireContinue"));

				// The parameters and the interval are read once, so ribbon changes made during the
				// run do not apply until the next run. Each probe receives a fresh Copy of the
				// same parameters.
				var delayTime = _settingService.Value.TimeSpan;
				var param = CreateProbeParameter();

				int count = 1;
				do
				{
					UpdateStatusBar(-1);
					UpdateStatusBar(5);

					var cbProcessBar = new Progress<int>(UpdateStatusBar);

					// The saved interval is passed as Probe's delay argument on every pass.
					var result = await _deviceService.Probe(param?.Copy(), cbProcessBar, delayTime, _scanCancelToken.Token);
					if (result.Item1)
					{
						UpdateStatusBar(5);

						// Unlike a single scan, the first argument here is true when collapsing
						// the nodes before each new spectrum is added.
						TreeNodeSpectrumAllCollapse(true, true);
						LoadTreeView(new List<Spectrum> { result.Item3 }, false);

						AddScanTestHistory(result.Item3);

						var msg = string.Format(PubCls.GetLanguageResource("Msg_AcquireContinue_Succ"), count);
						UpdateStatusMessage(msg);
					}
					// A probe cut short by Stop is no failure: the loop ends with the stop message.
					else if (_isContinueAcquire)
					{
						var msg = string.Format(PubCls.GetLanguageResource("Msg_AcquireContinue_Fail"), count);
						UpdateStatusMessage(msg);
						return;
					}

					// count numbers the passes for the status messages and also advances on a pass
					// ended by Stop.
					count++;

				} while (_isContinueAcquire);

				// The token is cancelled once the loop exits, after the final pass has returned.
				_scanCancelToken.Cancel();
				UpdateStatusMessage(PubCls.GetLanguageResource("Msg_AcquireContinue_Stop"));
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "单次采集异常");
				UpdateStatusMessage(PubCls.GetLanguageResource("Msg_AcquireContinue_Stop"));
			}
			finally
			{
				EnabledCtrl(true);
				// The flag is reset on every exit path, including the early return after a failed
				// probe and any exception.
				_isContinueAcquire = false;
			}
		}

		private void barbtn_ClearChart_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// Choosing No, which is the default button, leaves the tree, the chart and the
				// cache untouched.
				if (XtraMessageBox.Show(PubCls.GetLanguageResource("Msg_ClearAllContent"), PubCls.GetLanguageResource("SysMsg"),
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
					return;

				this.ClearCharts();
				// The repository cache is cleared along with the tree nodes and curves. Any
				// exception here is ignored, and the clicked item is re-enabled afterwards.
				this._spectrumRepository.ClearCache();
			}
			catch (Exception)
			{ }
			finally
			{
				e.Item.Enabled = true;
			}
		}

		/// <summary>
		/// Removes only the children of the first root node, so the root itself stays in the tree.
		/// </summary>
		private void ClearCharts()
		{
			if (trvw_SpectrumList.Nodes.Count > 0)
			{
				trvw_SpectrumList.Nodes[0].Nodes.Clear();
			}
			z1.GraphPane.CurveList.Clear();
			z1.GraphPane.GraphObjList.Clear();
			z1.Refresh();
		}

		private void EnabledCtrl(bool p_enabled)
		{
			// The same flag drives five ribbon groups and the four acquisition buttons, including
			// Stop. ribbonPageGroup17 changes only while CurrentFunction is null.
			ribbonPageGroup8.Enabled = ribbonPageGroup10.Enabled =
					ribbonPageGroup11.Enabled = ribbonPageGroup16.Enabled =
					ribbonPageGroup18.Enabled = p_enabled;

			this.barbtn_ClearChart.Enabled = this.barbtn_Continue.Enabled = this.barbtn_Stop.Enabled = this.barbtn_Single.Enabled = p_enabled;

			if (CurrentFunction == null)
				ribbonPageGroup17.Enabled = p_enabled;
		}

		/// <summary>
		/// Returns an empty string when the device is open. Callers treat any non-empty text as the
		/// reason to refuse a scan.
		/// </summary>
		private string CheckAcquire()
		{
			var rt = string.Empty;
			//判断设备是否关闭
			if (!_deviceService.IsDeviceOpen) rt += PubCls.GetLanguageResource("Msg_DeviceTurnedOff");
			return rt;
		}

		#endregion

		#region 系统设置

		private async void barbtn_SetSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			await SetSysParam();
		}

		/// <summary>
		/// The steps run in order: unit, integration time, laser power, averaging count, then
		/// interval. The first device error shows its message and stops, and settings already sent
		/// to the device stay applied. _settingService.Value is assigned only after all steps
		/// succeed. A non-numeric field makes int.Parse throw, and that failure is only logged.
		/// </summary>
		private async Task SetSysParam()
		{
			try
			{
				var upd_Setting = _settingService.Value;
				var unit = barEditItem_IntegralTimeUnit.EditValue.ToString();
				upd_Setting.SetIntegralTimeUnit(unit);

				var integrationTime = int.Parse(barEditIT_IntegralTime.EditValue.ToString());
				// The entered value is converted according to the chosen unit before it is sent to
				// the device and stored.
				integrationTime = upd_Setting.CalcIntegralTime(integrationTime, unit);

				var spResult = await _deviceService.SetIntegrationTime(integrationTime);
				if (!spResult.Item1)
				{
					UpdateStatusMessage(spResult.Item2);
					return;
				}
				upd_Setting.IntegralTime = integrationTime;

				var ldPower = int.Parse(barEditIt_LaserPower.EditValue.ToString());
				var ldResult = await _deviceService.SetLdPower(ldPower);
				if (!ldResult.Item1)
				{
					UpdateStatusMessage(ldResult.Item2);
					return;
				}
				upd_Setting.LaserPower = ldPower;

				var scanTime = int.Parse(barbtn_avgcount.EditValue.ToString());
				var scResult = _deviceService.SetScanTime(scanTime);
				if (!scResult.Item1)
				{
					UpdateStatusMessage(scResult.Item2);
					return;
				}
				upd_Setting.AvgTime = scanTime;

				// The interval is kept only in the settings and is never sent to the device.
				var timeSpan = int.Parse(barbtn_Interval.EditValue.ToString());
				upd_Setting.TimeSpan = timeSpan;

				_settingService.Value = upd_Setting;
				UpdateStatusMessage(PubCls.GetLanguageResource("Msg_SettingSuccess"));
			}
			catch (Exception ex)
			{
				_logger.Error(ex, "参数设置失败！");
			}
		}
		#endregion
	}
}
