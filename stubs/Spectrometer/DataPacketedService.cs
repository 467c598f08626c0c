// Stand-in for the spectrometer's packet-level USB serial code, which is not part of the
// project: it hands every operation on to the simulated spectrometer.
namespace Domain.Services
{
    public class DataPacketedService
    {
    }
}
