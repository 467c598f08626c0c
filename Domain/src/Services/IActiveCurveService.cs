/*
 * Tracks active curves: adding one, querying by spectrum id and changing the count.
 */
using Domain.Model;

namespace Domain.Services
{
    public interface IActiveCurveService
    {
        void AddCurve(Curve curve);
        bool IsActive(string spectrumId);
        void ChangeCurveNum(int num);
    }
}
