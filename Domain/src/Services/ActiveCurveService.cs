/*
 * Keeps a ring of displayed curves keyed by slot number and records the last selected slot in
 * CurrentCurve. AddCurve reselects a curve whose spectrum is already shown; otherwise it writes
 * into the slot after CurrentCurve, wrapping at the active slot count. ChangeCurveNum sets that
 * count and drops curves from the slots beyond it.
 */
using Domain.Setting;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;

namespace Domain.Services
{
    public class ActiveCurveService : IActiveCurveService
    {
        SettingService _settingService;
        /// <summary>
        /// The active slot count set by ChangeCurveNum; while it is still 0, AddCurve uses the
        /// configured MaxCurveCount instead.
        /// </summary>
        private int _curveNum;

        public int CurrentCurve { get; set; }
        public  ConcurrentDictionary<int, Model.Curve> _activeCurves = new ConcurrentDictionary<int, Model.Curve>();

        public ActiveCurveService( SettingService settingService)
        {
            _settingService = settingService;
        }

        public void AddCurve(Model.Curve curve)
        {
            if (curve == null)
            {
                throw new ArgumentException();
            }

            foreach (var keyPair in _activeCurves)
            {
                if (keyPair.Value.Spectrum.SpectrumId == curve.Spectrum.SpectrumId)
                {
                    CurrentCurve = keyPair.Key;

                    return;
                }
            }

            int curveCount = _curveNum > 0 ? _curveNum : _settingService.Value.MaxCurveCount;
            int index = (CurrentCurve + 1) % curveCount;   //当前+1作为添加的新序号。(如果超出显示的最大数量，则循环添加)
            // A free slot is filled by TryAdd and an occupied one is overwritten by TryUpdate
            // against its current value. Example: with 3 slots and CurrentCurve 2, the curve lands
            // in slot (2+1)%3 = 0 and replaces what was there.
            if (!_activeCurves.TryAdd(index, curve) && !_activeCurves.TryUpdate(index, curve, _activeCurves[index]))
            {
                throw new InvalidOperationException("Add curve to graphic fail!");
            }

            CurrentCurve = index;
        }

        public void ChangeCurveNum(int num)
        {
            if (num < 1 || num > _settingService.Value.MaxCurveCount)
            {
                throw new ArgumentException(string.Format("Curve num {0} invalid!", num));
            }

            // Removes slots num through MaxCurveCount-1, which AddCurve can no longer reach once
            // the smaller count is in force.
            for (int i = num; i < _settingService.Value.MaxCurveCount; i++)
            {
                Model.Curve curve;
                _activeCurves.TryRemove(i, out curve);
            }

            _curveNum = num;

            if (CurrentCurve >= num)
            {
                CurrentCurve = 0;
            }
        }

        public bool IsActive(string spectrumId)
        {
            if (_activeCurves.Any(x => x.Value.Spectrum.SpectrumId == spectrumId))
            {
                return true;
            }
            return false;
        }
    }
}
