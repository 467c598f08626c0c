/*
 * Holds only a spectrum id, which starts as an empty string rather than null.
 */
using ProtoBuf;

namespace Domain.Model
{
    public class SaveSpectrumDataEntity
    {
        public SaveSpectrumDataEntity()
        {
        }

        private string _SpectrumId = "";

        public string SpectrumId
        {
            get { return _SpectrumId; }
            set { _SpectrumId = value; }
        }
    }
}
