/*
 * Keeps recent log entries in memory in a static store grouped by class name and then by a type
 * string. LoggerFactory hands out a ULogs whose ClassPageName is the caller type's full name.
 * Write adds entries, and GetLogs or Datas read the same shared store back, so loggers with the
 * same class name share their queues.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;


namespace StationService
{
    public class ULogs
    {
        public static ConcurrentDictionary<string, ConcurrentDictionary<string, ConcurrentQueue<LogsItem>>> _logs = new ConcurrentDictionary<string, ConcurrentDictionary<string, ConcurrentQueue<LogsItem>>>();

        public static ConcurrentDictionary<string, ConcurrentDictionary<string, ConcurrentQueue<LogsItem>>> Datas { get { return _logs; } }
        public string ClassPageName { get; set; }

        public static ConcurrentQueue<LogsItem> GetLogs(string className, string type)
        {

            // Returns the live queue, or null when nothing was written for that class and type.
            if (_logs.TryGetValue(className, out ConcurrentDictionary<string, ConcurrentQueue<LogsItem>> cls))
            {
                if (cls.TryGetValue(type, out ConcurrentQueue<LogsItem> items))
                {
                    return items;
                }
            }

            return null;
        }

        public void Write(string type, string logs)
        {

            LogsItem item = new LogsItem();
            item.DateTime = DateTime.Now;
            item.Logs = logs;
            item.type = type;
            item.ClassPageName = ClassPageName;


            // If another thread adds a dictionary first, GetOrAdd returns that one and drops the
            // new one, so concurrent writers share one inner dictionary; the queue lookup below
            // works the same way. A null ClassPageName makes this lookup throw.
            if (!_logs.TryGetValue(ClassPageName, out ConcurrentDictionary<string, ConcurrentQueue<LogsItem>> cls))
            {
                cls = new ConcurrentDictionary<string, ConcurrentQueue<LogsItem>>();

                cls = _logs.GetOrAdd(ClassPageName, cls);

            }


            if (!cls.TryGetValue(type, out ConcurrentQueue<LogsItem> data))
            {
                data = new ConcurrentQueue<LogsItem>();
                data = cls.GetOrAdd(type, data);
            }


            data.Enqueue(item);

            // Keeps each queue at about 300 entries: the 301st enqueue makes Count 301, so the
            // oldest entry is removed.
            if (data.Count > 300)
            {
                LogsItem it;
                data.TryDequeue(out it);
            }
        }


    }

    public class LogsItem
    {
        public string ClassPageName { get; set; }
        public string type { get; set; }
        public DateTime DateTime { get; set; }
        public string Logs { get; set; }
    }

    public class LoggerFactory
    {
        public static ULogs getLogger(Type type)
        {
            ULogs logger = new ULogs();
            logger.ClassPageName = type.FullName;

            return logger;
        }
    }
}
