/*
 * Contract for processing spectra: dark subtraction, baseline correction, normalization,
 * derivatives, smoothing, undo, constant and spectrum-to-spectrum arithmetic, and naming from
 * probe parameters. Most operations take a YAxisUnit to pick the series they act on. Except for
 * dark subtraction and naming, they return void.
 */
using System;
using System.Collections.Generic;
using Domain.Algorithm;
using Domain.Model;

namespace Domain.Services
{
    public interface ISpectrumService
    {
        /// <summary>
        /// Takes SpectrumData rather than a Spectrum and hands back the resulting values as a plain
        /// array.
        /// </summary>
        double[] DarkSubstract(SpectrumData spectrumData);
        void BaselineCorrect(IEnumerable<Spectrum> spectrums, int xasisType, YAxisUnit yUnit);
        void BaselineCorrect(Spectrum spectrum, int xasisType, YAxisUnit yUnit);
        void Normalize(IEnumerable<Spectrum> spectrums, YAxisUnit yUnit);
        /// <summary>
        /// Recalculate Derivative, Smooth and Normalize.
        /// </summary>
        void ReProcess(IEnumerable<Spectrum> spectrums);
        void Derivative(IEnumerable<Spectrum> spectrums, YAxisUnit yUnit, DerivativeCommand cmd);
        void UndoProcess(IEnumerable<Spectrum> spectrums, YAxisUnit yUnit);
        void AddConstant(Spectrum spectrum, YAxisUnit yUnit, double constant);
        void MultipleConstant(Spectrum spectrum, YAxisUnit yUnit, double scale);
        void AddSpectrum(Spectrum left, Spectrum right, YAxisUnit yUnit);
        void MinusSpectrum(Spectrum left, Spectrum right, YAxisUnit yUnit);
        void MultipleSpectrum(Spectrum left, Spectrum right, YAxisUnit yUnit);
        void DivideSpectrum(Spectrum left, Spectrum right, YAxisUnit yUnit);
        void Smooth(IEnumerable<Spectrum> spectrums, YAxisUnit yUnit, SmoothCommand cmd);
        Tuple<bool, string> CreateSpectrumName(ProbeParameter param);
    }
}
