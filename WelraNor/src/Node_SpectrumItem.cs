using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Domain.Model;

namespace WelraNor
{
    /// <summary>
    /// 光谱树的节点：第 0 层为根，第 1 层为一条光谱，第 2 层为它的参数
    /// </summary>
    public class Node_SpectrumItem : TreeNode
    {
        private const int TVIF_STATE = 0x8;
        private const int TVIS_STATEIMAGEMASK = 0xF000;
        private const int TVM_SETITEM = 0x1100 + 63;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            public IntPtr pszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref TVITEM lParam);

        public int Node_Level { get; set; }

        /// <summary>
        /// 节点显示的文本
        /// </summary>
        public string Node_Text
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Node_Value { get; set; }

        public string Node_SpectrumId { get; set; }

        public Spectrum Node_SpectrumEntity { get; set; }

        public string Node_LocalFullFileName { get; set; }

        public Color Node_ChartColor { get; set; }

        /// <summary>
        /// 去掉本节点的复选框（Windows 树控件的状态图像）；Mono 的树控件没有单个节点的复选框开关，复选框保留
        /// </summary>
        public void HideCheckBox()
        {
            if (TreeView == null || !TreeView.IsHandleCreated || Type.GetType("Mono.Runtime") != null)
            {
                return;
            }
            TVITEM tvi = new TVITEM();
            tvi.hItem = Handle;
            tvi.mask = TVIF_STATE;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            tvi.state = 0;
            SendMessage(TreeView.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
        }
    }

    /// <summary>
    /// 光谱节点的右键菜单，记住它所属的节点
    /// </summary>
    public class Node_ContextMenuStrip : ContextMenuStrip
    {
        public Node_SpectrumItem OpenContextMenuStripNode { get; set; }
    }
}
