/*
 * Keeps an unbounded in-memory list of timestamped, categorised log entries. LogInfo and LogError
 * append to it, and GetAll hands the list out. LogError also reports the exception to App Center
 * Crashes.
 */
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;

namespace MomApp.Core.Services
{
    public class LogEntry
    {
        public DateTime Timestamp { get; set; }

        public string Message { get; set; }

        public LogCategory Category { get; set; }
    }

    public enum LogCategory
    {
        Debug,
        Info,
        Error,
        WebRequest,
        Navigation,
        Auth,
        Default
    }

    public class Logger : ILogger
    {
        private readonly List<LogEntry> _logEntries;

        public Logger()
        {
            _logEntries = new List<LogEntry>();
        }

        public void LogInfo(string message, LogCategory category)
        {
            LogEntry logEntry = new LogEntry
            {
                Timestamp = DateTime.Now,
                Message = message,
                Category = category
            };

            _logEntries.Add(logEntry);
        }

        public void LogError(Exception ex)
        {
            LogEntry logEntry = new LogEntry
            {
                Timestamp = DateTime.Now,
                Message = "Message: " + ex.Message + " \n" + "StackTrace: " + ex.StackTrace,
                Category = LogCategory.Error
            };

            _logEntries.Add(logEntry);

            Crashes.TrackError(ex);
        }

        public List<LogEntry> GetAll()
        {
            // Returns the live list rather than a copy, so later log calls appear in it and
            // changes made by a caller alter the log.
            return _logEntries;
        }
    }
}
