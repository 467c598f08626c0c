/*
 * Applies pretreatment steps to spectra (baseline, normalize, smooth, derivative, and arithmetic
 * with a constant or another spectrum), names new spectra, and subtracts dark frames for
 * DeviceService. Every step goes through Process, which picks the series for the Y unit, runs the
 * step function on it, and keeps the old series for UndoProcess. ReProcess rebuilds the processed
 * state from the recorded pretreat steps by calling the same public methods through Replay. The
 * algorithm objects come from injected lists and are picked by their concrete type.
 */
using Algorithm;
using Common.Global;
using Domain.Algorithm;
using Domain.Model;
using Domain.Setting;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WelraNor.Common.Logger;

namespace Domain.Services.Impl
{
    /// <summary>
    /// Processes the series of the chosen Y unit into ProcessedData. Each step pushes the series it
    /// replaced on that unit's trace, for undo; steps on the dark-subtracted series are also
    /// recorded as pretreat steps, which the spectrum files and the store keep.
    /// </summary>
    public class SpectrumService : ISpectrumService
    {
        /// <summary>
        /// All registered smoothers; GetSmooth picks one by type and sets its parameter before use.
        /// </summary>
        private readonly IEnumerable<ISmooth> _smooths;
        private readonly IEnumerable<IDerivative> _derivatives;
        private readonly INormalize _normalize;
        private readonly ISequenceNumberService _sequenceNumberService;
        private readonly SettingService _settingService;
        private readonly ILogger _logger;
        /// <summary>
        /// Private helper for element-wise sums, differences, products and quotients.
        /// </summary>
        private readonly SpectrumArithmetic _arithmetic = new SpectrumArithmetic();

        public SpectrumService(IEnumerable<ISmooth> smooths, IEnumerable<IDerivative> derivatives, INormalize normalize,
            ISequenceNumberService sequenceNumberService, SettingService settingService, ILogger logger)
        {
            _smooths = smooths;
            _derivatives = derivatives;
            _normalize = normalize;
            _sequenceNumberService = sequenceNumberService;
            _settingService = settingService;
            _logger = logger;
        }

        /// <summary>
        /// Raw - Dark; without a dark series the raw series is copied.
        /// </summary>
        public double[] DarkSubstract(SpectrumData spectrumData)
        {
            // With neither a dark nor a raw series, the result is null.
            return spectrumData.Dark == null ? spectrumData.Raw?.ToArray() : _arithmetic.Minus(spectrumData.Raw, spectrumData.Dark);
        }

        public void BaselineCorrect(IEnumerable<Spectrum> spectrums, int xasisType, YAxisUnit yUnit)
        {
            foreach (var spectrum in spectrums)
            {
                BaselineCorrect(spectrum, xasisType, yUnit);
            }
        }

        public void BaselineCorrect(Spectrum spectrum, int xasisType, YAxisUnit yUnit)
        {
            // xasisType is only recorded as the step parameter; the fit always covers the whole
            // series.
            Process(spectrum, yUnit, PretreatMethod.BaselineCorrect, xasisType.ToString(),
                data => FittingFunct.NewBaselineCorrectionInt2(data, data.Length));
        }

        public void Normalize(IEnumerable<Spectrum> spectrums, YAxisUnit yUnit)
        {
            foreach (var spectrum in spectrums)
            {
                Process(spectrum, yUnit, PretreatMethod.Normalize, string.Empty, _normalize.DoNormalize);
            }
        }

        public void Smooth(IEnumerable<Spectrum> spectrums, YAxisUnit yUnit, SmoothCommand cmd)
        {
            // The recorded parameter is the window size for Boxcar and the iteration count
            // otherwise, for example "Boxcar:5", which is the form Replay parses.
            var param = cmd.Type == SmoothType.Boxcar ? cmd.BoxcarWinSize : cmd.SavitzkyGolayIterator;
            var smooth = GetSmooth(cmd);
            foreach (var spectrum in spectrums)
            {
                Process(spectrum, yUnit, PretreatMethod.Smooth, cmd.Type + ":" + param, smooth.Smoothing);
            }
        }

        private ISmooth GetSmooth(SmoothCommand cmd)
        {
            if (cmd.Type == SmoothType.Boxcar)
            {
                // First throws when no instance of that type was registered. The new setting
                // changes the shared instance, which keeps it for later calls.
                var boxcar = _smooths.OfType<BoxcarSmooth>().First();
                boxcar.WinSize = cmd.BoxcarWinSize;
                return boxcar;
            }
            var savitzkyGolay = _smooths.OfType<SavitzkyGolaySmooth>().First();
            savitzkyGolay.Iterator = cmd.SavitzkyGolayIterator;
            return savitzkyGolay;
        }

        public void Derivative(IEnumerable<Spectrum> spectrums, YAxisUnit yUnit, DerivativeCommand cmd)
        {
            // Only order 2 is recorded as a second derivative; the parameter is the type name,
            // which Replay parses back.
            var method = cmd.Order == 2 ? PretreatMethod.SecondDerivative : PretreatMethod.Derivative;
            foreach (var spectrum in spectrums)
            {
                Process(spectrum, yUnit, method, cmd.Type.ToString(), data => DoDerivative(data, cmd.Type, cmd.Order));
            }
        }

        private double[] DoDerivative(double[] data, DerivativeType type, int order)
        {
            IDerivative derivative = type == DerivativeType.Differential ? (IDerivative)_derivatives.OfType<DifferentialDerivative>().First()
                : _derivatives.OfType<SavitzkyGolayDerivative>().First();
            // Applies the one derivative order times, so order 2 differentiates the result of the
            // first pass.
            for (int i = 0; i < order; i++)
            {
                data = derivative.DoDerivative(data);
            }
            return data;
        }

        public void AddConstant(Spectrum spectrum, YAxisUnit yUnit, double constant)
        {
            // The invariant culture keeps the recorded parameter in a form such as "+0.5",
            // whatever the machine's locale.
            Process(spectrum, yUnit, PretreatMethod.ConstantArithmetic, "+" + constant.ToString(CultureInfo.InvariantCulture),
                data => _arithmetic.Add(data, constant));
        }

        public void MultipleConstant(Spectrum spectrum, YAxisUnit yUnit, double scale)
        {
            Process(spectrum, yUnit, PretreatMethod.ConstantArithmetic, "*" + scale.ToString(CultureInfo.InvariantCulture),
                data => _arithmetic.Multiple(data, scale));
        }

        public void AddSpectrum(Spectrum left, Spectrum right, YAxisUnit yUnit)
        {
            // The other spectrum contributes its measured series, never its processed one; only
            // left is changed and traced.
            Process(left, yUnit, PretreatMethod.SpectrumArithmetic, "+", data => _arithmetic.Add(data, Measured(right.SpectrumData, yUnit)));
        }

        public void MinusSpectrum(Spectrum left, Spectrum right, YAxisUnit yUnit)
        {
            Process(left, yUnit, PretreatMethod.SpectrumArithmetic, "-", data => _arithmetic.Minus(data, Measured(right.SpectrumData, yUnit)));
        }

        public void MultipleSpectrum(Spectrum left, Spectrum right, YAxisUnit yUnit)
        {
            Process(left, yUnit, PretreatMethod.SpectrumArithmetic, "*", data => _arithmetic.Multiple(data, Measured(right.SpectrumData, yUnit)));
        }

        public void DivideSpectrum(Spectrum left, Spectrum right, YAxisUnit yUnit)
        {
            Process(left, yUnit, PretreatMethod.SpectrumArithmetic, "/", data => _arithmetic.Divide(data, Measured(right.SpectrumData, yUnit)));
        }

        /// <summary>
        /// Puts back the series each spectrum had before its last step on that unit; a spectrum
        /// with nothing to undo is left alone.
        /// </summary>
        public void UndoProcess(IEnumerable<Spectrum> spectrums, YAxisUnit yUnit)
        {
            foreach (var spectrum in spectrums)
            {
                var data = spectrum.SpectrumData;
                var trace = Trace(data, yUnit);
                if (trace.Count < 1)
                {
                    continue;
                }
                // Restores the previous array; for the dark-subtracted unit the matching pretreat
                // record is removed too, which keeps the record stack and the trace in step.
                SetProcessed(data, yUnit, trace.Pop());
                if (yUnit == YAxisUnit.DarkSubtracted && data.DarkSubtractedPretreat.Count > 0)
                {
                    data.DarkSubtractedPretreat.Pop();
                }
            }
        }

        /// <summary>
        /// Starts again from the measured series and replays the recorded smooth, derivative and
        /// normalize steps on the dark-subtracted one; the other steps and the undo traces go.
        /// </summary>
        public void ReProcess(IEnumerable<Spectrum> spectrums)
        {
            var replayed = new[] { PretreatMethod.Smooth, PretreatMethod.Derivative, PretreatMethod.SecondDerivative, PretreatMethod.Normalize };
            foreach (var spectrum in spectrums)
            {
                var data = spectrum.SpectrumData;
                // The stack enumerates newest first, so Reverse restores the original order. With
                // smooth, baseline and normalize recorded, smooth and then normalize are replayed
                // and baseline is dropped.
                var steps = data.DarkSubtractedPretreat.Reverse().Where(x => replayed.Contains(x.Method)).ToList();
                // With IsProcessed false, the first replayed Process starts from fresh copies of
                // the measured series.
                data.IsProcessed = false;
                data.DarkSubtractedPretreat.Clear();
                data.RawTrace.Clear();
                data.DarkTrace.Clear();
                data.DarkSubtractedTrace.Clear();
                foreach (var step in steps)
                {
                    Replay(spectrum, step);
                }
                // Replay pushed onto this trace again; clearing it means the rebuilt result cannot
                // be undone step by step, while DarkSubtractedPretreat keeps the replayed records.
                data.DarkSubtractedTrace.Clear();
            }
        }

        private void Replay(Spectrum spectrum, Pretreat step)
        {
            var spectrums = new[] { spectrum };
            if (step.Method == PretreatMethod.Smooth)
            {
                var parts = step.Param.Split(':');
                var type = (SmoothType)Enum.Parse(typeof(SmoothType), parts[0]);
                // The one number fills both command fields, and GetSmooth reads the one that
                // matches the type.
                int value = int.Parse(parts[1]);
                Smooth(spectrums, YAxisUnit.DarkSubtracted, new SmoothCommand { Type = type, BoxcarWinSize = value, SavitzkyGolayIterator = value });
            }
            else if (step.Method == PretreatMethod.Normalize)
            {
                Normalize(spectrums, YAxisUnit.DarkSubtracted);
            }
            else
            {
                // Any step here that is not a smooth or a normalize is a first or second
                // derivative, whose parameter is the type name.
                var type = (DerivativeType)Enum.Parse(typeof(DerivativeType), step.Param);
                Derivative(spectrums, YAxisUnit.DarkSubtracted, new DerivativeCommand { Type = type, Order = step.Method == PretreatMethod.SecondDerivative ? 2 : 1 });
            }
        }

        /// <summary>
        /// Name from the setting's rule: prefix, Split1, the date in prefixDtFormat, Split2 and the
        /// spectrum sequence number padded to serialnumberLength digits.
        /// </summary>
        public Tuple<bool, string> CreateSpectrumName(ProbeParameter param)
        {
            if (param == null)
            {
                return Tuple.Create(false, MessageManager.GetMessage("probe_param_null"));
            }
            try
            {
                var rule = _settingService.Value.SysSpectraNameRule ?? new SpectraNameRule();
                // With no date format the date part is empty; an invalid format throws and ends in
                // the catch below.
                var date = string.IsNullOrEmpty(rule.prefixDtFormat) ? string.Empty : DateTime.Now.ToString(rule.prefixDtFormat);
                // PadLeft only widens: 42 with length 5 gives "00042", and a number longer than
                // the length is kept whole.
                var number = _sequenceNumberService.GetSequence(SequenceCategory.Spectrum).ToString().PadLeft(rule.serialnumberLength, '0');
                return Tuple.Create(true, rule.prefix + rule.Split1 + date + rule.Split2 + number);
            }
            catch (Exception e)
            {
                _logger.Error(e, "生成谱图名称异常！");
                return Tuple.Create(false, MessageManager.GetMessage("exception"));
            }
        }

        /// <summary>
        /// Runs one step on the processed series of the unit; the first step starts the processed
        /// series as copies of the measured ones. A step that throws changes nothing.
        /// </summary>
        private void Process(Spectrum spectrum, YAxisUnit yUnit, PretreatMethod method, string param, Func<double[], double[]> step)
        {
            var data = spectrum.SpectrumData;
            // The existing processed data is reused only while IsProcessed is set; otherwise a new
            // object is started.
            var processed = data.IsProcessed && data.ProcessedData != null ? data.ProcessedData : new ProcessedData();
            // Fills only the series that are still missing, and fills them with copies, so the
            // measured arrays are never passed to a step.
            processed.Raw = processed.Raw ?? data.Raw?.ToArray();
            processed.Dark = processed.Dark ?? data.Dark?.ToArray();
            processed.DarkSubtracted = processed.DarkSubtracted ?? data.DarkSubtracted?.ToArray();
            var prior = yUnit == YAxisUnit.Raw ? processed.Raw : yUnit == YAxisUnit.Dark ? processed.Dark : processed.DarkSubtracted;
            // The step runs before anything is assigned, so if it throws the spectrum is left as
            // it was.
            var result = step(prior);

            data.ProcessedData = processed;
            data.IsProcessed = true;
            // The replaced series goes on the unit's trace for UndoProcess.
            Trace(data, yUnit).Push(prior);
            SetProcessed(data, yUnit, result);
            if (yUnit == YAxisUnit.DarkSubtracted)
            {
                // Index is the count before the push, so the first recorded step gets 0.
                data.DarkSubtractedPretreat.Push(new Pretreat { Index = data.DarkSubtractedPretreat.Count, Method = method, Param = param });
            }
        }

        /// <summary>
        /// The measured series of the unit, which the other spectrum of a two-spectrum step gives.
        /// </summary>
        private static double[] Measured(SpectrumData data, YAxisUnit yUnit)
        {
            // Any unit other than Raw and Dark means the dark-subtracted series, here and in
            // SetProcessed and Trace.
            return yUnit == YAxisUnit.Raw ? data.Raw : yUnit == YAxisUnit.Dark ? data.Dark : data.DarkSubtracted;
        }

        private static void SetProcessed(SpectrumData data, YAxisUnit yUnit, double[] value)
        {
            if (yUnit == YAxisUnit.Raw)
            {
                data.ProcessedData.Raw = value;
            }
            else if (yUnit == YAxisUnit.Dark)
            {
                data.ProcessedData.Dark = value;
            }
            else
            {
                data.ProcessedData.DarkSubtracted = value;
            }
        }

        private static Stack<double[]> Trace(SpectrumData data, YAxisUnit yUnit)
        {
            return yUnit == YAxisUnit.Raw ? data.RawTrace : yUnit == YAxisUnit.Dark ? data.DarkTrace : data.DarkSubtractedTrace;
        }
    }
}
