/*
 * Declares logging info messages with a category, logging exceptions, and reading back a list of
 * LogEntry.
 */
using System;
using System.Collections.Generic;

namespace MomApp.Core.Services
{
    public interface ILogger
    {
        void LogInfo(string message, LogCategory category);

        void LogError(Exception ex);

        List<LogEntry> GetAll();
    }
}
