/*
 * Implements ILogger by forwarding each call to one static NLog logger per T, named after T's full
 * name.
 */
using System;
using NLog;

namespace WelraNor.Common.Logger
{
    public class Logger<T> : ILogger
    {
        private static readonly NLog.Logger _logger = NLog.LogManager.GetLogger(typeof(T).FullName);

        public void Error(Exception ex, string message)
        {
            _logger.Error(ex, message);
        }

        public void Debug<T1>(T1 value)
        {
            _logger.Debug(value);
        }
    }
}
