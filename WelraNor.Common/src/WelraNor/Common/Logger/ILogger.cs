/*
 * Logging contract for errors with exceptions and for debug values.
 */
namespace WelraNor.Common.Logger
{
    using System;

    public interface ILogger
    {
        void Error(Exception ex, string message = "");
        void Debug<T>(T value);

    }

}
