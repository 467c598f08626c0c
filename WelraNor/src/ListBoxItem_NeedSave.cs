/*
 * Wraps a SaveFileParam as a list box entry. The spectrum id, file name, extension, description
 * and save path properties all read and write that wrapped object, and ToString returns FileName,
 * which a ListBox shows as the item text.
 */
using Domain.Model;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelraNor
{
    public class ListBoxItem_NeedSave
    {
        private SaveFileParam _savepara = new SaveFileParam();
        public ListBoxItem_NeedSave()
        {

        }

        public int IsSelected
        {
            get;set;
        }

        [Description("谱图唯一码")]
        public string SpectrumId { get { return SaveFilePara.SpectrumId; } set { SaveFilePara.SpectrumId = value; } }
        /// <summary>
        /// 保存的文件名称
        /// </summary>
        [Description("保存的文件名称")]
        public string FileName { get { return SaveFilePara.FileName; }set { SaveFilePara.FileName = value; } }
        /// <summary>
        /// 保存的文件扩展名
        /// </summary>
        [Description("保存的文件扩展名")]
        public string FileExt { get { return SaveFilePara.FileExt; } set { SaveFilePara.FileExt = value; } }
        /// <summary>
        /// 谱图描述
        /// </summary>
        [Description("谱图描述")]
        public string Description { get { return SaveFilePara.Description; } set { SaveFilePara.Description = value; } }

        /// <summary>
        /// Replacing this object changes what every forwarding property reads and writes. It starts
        /// as a new SaveFileParam, and the forwarders dereference it, so it must not be set to
        /// null.
        /// </summary>
        public SaveFileParam SaveFilePara
        {
            get { return _savepara; }
            set
            {
                _savepara = value;
            }
        }
        /// <summary>
        /// 文件的保存路径
        /// </summary>
        [Description("文件的保存路径")]
        public string SavePath { get { return SaveFilePara.Directory; } set { SaveFilePara.Directory = value; } }

        public Spectrum DataEntity { get; set; }

        public override string ToString()
        {
            return this.FileName;
        }
    }
}
