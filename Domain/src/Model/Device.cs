/*
 * Holds one device's model, serial number, laser-power and integration-time limits, CCD pack size
 * and calibration. Setting the current laser power also raises a change flag.
 */
namespace Domain.Model
{

    public class Device
    {
        private int _CurrentLdPower;


        public string Model { get; set; }

        public string SN { get; set; }

        public int MinLdPower { get; set; }

        public int MaxLdPower { get; set; }= 500;


        public int MinIntegrationTime { get; set; } = 1;

        public int MaxIntegrationTime { get; set; } = 3600000;

        public double[] RamanShift { get; set; }

        public int CcdDataPackSize { get; set; } = 3648;

        public bool ATP6500Cool { get; set; }

        public CalibrationCoeff CalibrationCoeff { get; set; }

        public int CurrentLdPower
        {
            get
            {
                return _CurrentLdPower;
            }
            set
            {
                _CurrentLdPower = value;
                // The flag is raised on every assignment, even one that repeats the old value, and
                // only this setter writes it, so within this class it never returns to false.
                this.IsLdPowerChange = true;
            }
        }

        public bool IsLdPowerChange { get; private set; }

        public bool IsLdTurnOn { get; set; }
    }
}
