/*
 * Runs ISpectrumService operations on small in-memory spectra from DomainServices.NewSpectrum.
 * Each operation must write the processed series, record a single pretreat entry for the unit, and
 * be undone by UndoProcess. The file also covers Raw-unit steps kept apart from dark-subtracted
 * ones, a failing step that must leave no trace, replay through ReProcess, and spectrum naming by
 * the saved rule.
 */
using Domain.Algorithm;
using Domain.Model;
using Domain.Services;
using Domain.Services.Impl;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace WelraNor.Tests
{
    public class SpectrumServiceTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test gets a service from a
        /// fresh DomainServices.SpectrumService call.
        /// </summary>
        private readonly ISpectrumService _service = DomainServices.SpectrumService();

        /// <summary>
        /// Worked cases: boxcar with width 3 on 1,4,1,4,1 gives (1+4+1)/3 = 2 and (4+1+4)/3 = 3
        /// inside, and (1+4)/2 = 2.5 at each edge. The first derivative of the squares 0…36 is the
        /// central difference, (4-0)/2 = 2 and so on, with one-sided differences 1 and 11 at the
        /// ends. Normalize divides by the largest absolute value, 4, giving -1, 0.5 and 0.25.
        /// </summary>
        [Theory]
        [InlineData("boxcar", PretreatMethod.Smooth, new[] { 1.0, 4, 1, 4, 1 }, new[] { 2.5, 2, 3, 2, 2.5 })]
        [InlineData("sg", PretreatMethod.Smooth, new[] { 0.0, 0, 35, 0, 0 }, new[] { -3.0, 12, 17, 12, -3 })]
        [InlineData("first", PretreatMethod.Derivative, new[] { 0.0, 1, 4, 9, 16, 25, 36 }, new[] { 1.0, 2, 4, 6, 8, 10, 11 })]
        [InlineData("second", PretreatMethod.SecondDerivative, new[] { 0.0, 1, 4, 9, 16, 25, 36 }, new[] { 1.0, 1.5, 1.8, 2, 1.8, 1.5, 1 })]
        [InlineData("normalize", PretreatMethod.Normalize, new[] { -4.0, 2, 1 }, new[] { -1.0, 0.5, 0.25 })]
        [InlineData("+5", PretreatMethod.ConstantArithmetic, new[] { 1.0, 2 }, new[] { 6.0, 7 })]
        [InlineData("*3", PretreatMethod.ConstantArithmetic, new[] { 1.0, 2 }, new[] { 3.0, 6 })]
        [InlineData("+", PretreatMethod.SpectrumArithmetic, new[] { 1.0, 2 }, new[] { 3.0, 4 })]
        [InlineData("-", PretreatMethod.SpectrumArithmetic, new[] { 1.0, 2 }, new[] { -1.0, 0 })]
        [InlineData("*", PretreatMethod.SpectrumArithmetic, new[] { 1.0, 2 }, new[] { 2.0, 4 })]
        [InlineData("/", PretreatMethod.SpectrumArithmetic, new[] { 1.0, 2 }, new[] { 0.5, 1 })]
        public void EachOperationProcessesTheSeriesAndUndoPutsItBack(string op, PretreatMethod method, double[] input, double[] expected)
        {
            var spectrum = DomainServices.NewSpectrum(input);
            // Every point of the right-hand spectrum is 2, so "+" adds 2, "-" subtracts 2, "*"
            // doubles and "/" halves the input.
            var right = DomainServices.NewSpectrum(input.Select(x => 2.0).ToArray());
            var spectrums = new[] { spectrum };
            var unit = YAxisUnit.DarkSubtracted;
            switch (op)
            {
                case "boxcar": _service.Smooth(spectrums, unit, new SmoothCommand { Type = SmoothType.Boxcar, BoxcarWinSize = 3 }); break;
                case "sg": _service.Smooth(spectrums, unit, new SmoothCommand { Type = SmoothType.SavitzkyGolay, SavitzkyGolayIterator = 1 }); break;
                case "first": _service.Derivative(spectrums, unit, new DerivativeCommand()); break;
                case "second": _service.Derivative(spectrums, unit, new DerivativeCommand { Order = 2 }); break;
                case "normalize": _service.Normalize(spectrums, unit); break;
                case "+5": _service.AddConstant(spectrum, unit, 5); break;
                case "*3": _service.MultipleConstant(spectrum, unit, 3); break;
                case "+": _service.AddSpectrum(spectrum, right, unit); break;
                case "-": _service.MinusSpectrum(spectrum, right, unit); break;
                case "*": _service.MultipleSpectrum(spectrum, right, unit); break;
                case "/": _service.DivideSpectrum(spectrum, right, unit); break;
            }
            var data = spectrum.SpectrumData;

            // Values are rounded to six decimals, so floating-point error in the filters does not
            // break the exact comparison.
            Assert.Equal(expected, data.ProcessedData.DarkSubtracted.Select(x => Math.Round(x, 6)));
            Assert.Equal(method, data.DarkSubtractedPretreat.Single().Method);
            // Undo must restore the input exactly and remove the pretreat entry the step added.
            _service.UndoProcess(spectrums, unit);
            Assert.Equal(input, data.ProcessedData.DarkSubtracted);
            Assert.Empty(data.DarkSubtractedPretreat);
        }

        [Fact]
        public void BaselineCorrectionLeavesThePeakAndUndoPutsTheBaselineBack()
        {
            // A parabola from 100 at i = 20 up to 120 at each end, with a spike of 50 added at i =
            // 20, so the ideal result is 50 at the spike and 0 everywhere else.
            var input = Enumerable.Range(0, 40).Select(i => 100 + 0.05 * (i - 20) * (i - 20) + (i == 20 ? 50 : 0)).ToArray();
            var spectrum = DomainServices.NewSpectrum(input);

            _service.BaselineCorrect(new[] { spectrum }, 0, YAxisUnit.DarkSubtracted);
            var corrected = spectrum.SpectrumData.ProcessedData.DarkSubtracted;

            Assert.InRange(corrected[20], 49, 51);
            // Every point except the spike must be within 2 of zero after correction.
            Assert.All(corrected.Where((x, i) => i != 20), x => Assert.InRange(x, -2, 2));
            _service.UndoProcess(new[] { spectrum }, YAxisUnit.DarkSubtracted);
            Assert.Equal(input, spectrum.SpectrumData.ProcessedData.DarkSubtracted);
        }

        [Fact]
        public void StepOnRawKeepsItsOwnTraceAndNoPretreatStep()
        {
            var spectrum = DomainServices.NewSpectrum(1, 2);
            var spectrums = new[] { spectrum };

            // A step on Raw changes only the processed Raw series. Undoing DarkSubtracted must
            // leave it at 2, 3, and no pretreat entry is added.
            _service.AddConstant(spectrum, YAxisUnit.Raw, 1);
            _service.UndoProcess(spectrums, YAxisUnit.DarkSubtracted);
            var data = spectrum.SpectrumData;

            Assert.Equal(new[] { 2.0, 3 }, data.ProcessedData.Raw);
            Assert.Equal(new[] { 1.0, 2 }, data.ProcessedData.DarkSubtracted);
            Assert.Empty(data.DarkSubtractedPretreat);
            _service.UndoProcess(spectrums, YAxisUnit.Raw);
            Assert.Equal(new[] { 1.0, 2 }, data.ProcessedData.Raw);
        }

        [Fact]
        public void FailingStepChangesNothing()
        {
            var spectrum = DomainServices.NewSpectrum(1, 2);

            // Dividing by a spectrum that contains 0 must throw ArgumentException and leave the
            // spectrum unprocessed, with an empty trace and no pretreat entry.
            Assert.Throws<ArgumentException>(() => _service.DivideSpectrum(spectrum, DomainServices.NewSpectrum(1, 0), YAxisUnit.DarkSubtracted));
            Assert.False(spectrum.SpectrumData.IsProcessed);
            Assert.Empty(spectrum.SpectrumData.DarkSubtractedTrace);
            Assert.Empty(spectrum.SpectrumData.DarkSubtractedPretreat);
        }

        [Fact]
        public void ReProcessReplaysSmoothAndNormalizeAndDropsTheBaselineStep()
        {
            var spectrum = DomainServices.NewSpectrum(1, 4, 1, 4, 1, 4, 1, 4, 1);
            var spectrums = new[] { spectrum };
            _service.Smooth(spectrums, YAxisUnit.DarkSubtracted, new SmoothCommand { Type = SmoothType.Boxcar, BoxcarWinSize = 3 });
            _service.BaselineCorrect(spectrums, 0, YAxisUnit.DarkSubtracted);
            _service.Normalize(spectrums, YAxisUnit.DarkSubtracted);

            // ReProcess replays the recorded steps on the original data. The baseline step is
            // dropped, so the result must equal boxcar smoothing followed by max normalizing, and
            // the trace must be empty.
            _service.ReProcess(spectrums);
            var data = spectrum.SpectrumData;

            var expected = new MaxNormalize().DoNormalize(new BoxcarSmooth { WinSize = 3 }.Smoothing(data.DarkSubtracted));
            Assert.Equal(expected, data.ProcessedData.DarkSubtracted);
            Assert.Equal(new[] { "Smooth", "Normalize" }, data.DarkSubtractedPretreat.Reverse().Select(x => x.Method.ToString()));
            Assert.Empty(data.DarkSubtractedTrace);
        }

        [Fact]
        public void SpectrumNamesFollowTheRuleAndNeverRepeat()
        {
            // The rule is saved, not only set, as other tests may reload the cached setting.
            var settings = DomainServices.Setting();
            var rule = settings.Value.SysSpectraNameRule;
            // Assigning the changed Value is what saves the rule; the same helper puts the
            // original rule back in finally.
            Action<SpectraNameRule> useRule = x =>
            {
                var setting = settings.Value;
                setting.SysSpectraNameRule = x;
                settings.Value = setting;
            };
            try
            {
                useRule(null);
                // With no rule, a name is at least four digits and nothing else.
                Assert.Matches("^[0-9]{4,}$", _service.CreateSpectrumName(new ProbeParameter()).Item2);

                useRule(new SpectraNameRule { prefix = "S", Split1 = "-", prefixDtFormat = "yyyy", Split2 = "-", serialnumberLength = 6 });
                var other = DomainServices.SpectrumService();
                // Each service takes a block of six numbers from the store; the second must not
                // get the last number of the first block.
                var names = Enumerable.Range(0, 6).Select(i => _service.CreateSpectrumName(new ProbeParameter()).Item2)
                    .Concat(new[] { other.CreateSpectrumName(new ProbeParameter()).Item2 }).ToList();

                // Each name is "S-", a four-digit year, "-" and a six-digit serial. All seven must
                // differ, including the one from the second service.
                Assert.All(names, x => Assert.Matches("^S-[0-9]{4}-[0-9]{6}$", x));
                Assert.Equal(7, names.Distinct().Count());
            }
            finally
            {
                useRule(rule);
            }
        }
    }
}
