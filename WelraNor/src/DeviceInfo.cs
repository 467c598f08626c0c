/*
 * When the dialog loads, it asks the injected DeviceColService for the current device and fills
 * the value labels with its model, CcdDataPackSize and SN. If no device is returned, the labels
 * keep the text from the designer resources.
 */
using DevExpress.XtraEditors;
using Domain.Model;
using Domain.Services;
using System;
using System.Windows.Forms;

namespace WelraNor
{
    public partial class DeviceInfo : XtraForm
    {
        private Domain.Services.DeviceColService _deviceColService;

        public DeviceInfo(Domain.Services.DeviceColService deviceColService)
        {
            InitializeComponent();

            this._deviceColService = deviceColService;
        }

        private void Init()
        {
            var device = _deviceColService.GetDevice();
            if (device == null) return;

            this.lblModelVal.Text = device.Model;
            this.lblPixelnumVal.Text = device.CcdDataPackSize.ToString();
           this.lblSnVal.Text = device.SN;
        }

        private void DeviceInfo_Load(object sender, EventArgs e)
        {
            // Load fires after InitializeComponent has created the labels, so Init can set their
            // text here.
            Init();
        }
    }
}
