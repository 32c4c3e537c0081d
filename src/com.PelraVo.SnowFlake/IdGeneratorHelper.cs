/*
 * Produces 64-bit ids from a single shared instance. Under a lock, GetId reads the milliseconds
 * since the epoch, waits if the clock went back or the current millisecond's sequence is used up,
 * then packs time, the fixed worker number 1 and the sequence into one long. lastTimestamp and
 * sequence carry state from one call to the next.
 */
using System;
using System.Threading;

namespace com.PelraVo.SnowFlake
{
    /// <summary>
    /// IdGeneratorHelper 的摘要说明
    /// 雪花算法生成唯一编号：(自纪元起的毫秒数 &lt;&lt; 22) | (机器号 &lt;&lt; 12) | 毫秒内序号
    /// 41 位时间、10 位机器号、12 位序号；线程安全
    /// </summary>
    public class IdGeneratorHelper
    {
        /// <summary>
        /// 纪元：2024-01-01 00:00:00 UTC（到 2031 年前生成的编号都是 18 位）
        /// </summary>
        private static readonly DateTime Epoch = new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private const int WorkerIdBits = 10;
        private const int SequenceBits = 12;
        private const long MaxSequence = (1L << SequenceBits) - 1;
        private const long WorkerId = 1;

        private static readonly IdGeneratorHelper instance = new IdGeneratorHelper();

        private readonly object idLock = new object();
        private long lastTimestamp = -1;
        private long sequence = 0;

        private IdGeneratorHelper()
        {
        }

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static IdGeneratorHelper Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 取得一个新编号
        /// </summary>
        public long GetId()
        {
            lock (idLock)
            {
                long timestamp = CurrentMillis();
                if (timestamp < lastTimestamp)
                {
                    // 系统时间被调回：等到追上上次的时间，保证编号不重复、递增
                    timestamp = WaitUntil(lastTimestamp);
                }
                if (timestamp == lastTimestamp)
                {
                    // The mask wraps 4095 back to 0, which means all 4096 numbers of this
                    // millisecond are used.
                    sequence = (sequence + 1) & MaxSequence;
                    if (sequence == 0)
                    {
                        // 本毫秒的序号用完，等下一毫秒
                        timestamp = WaitUntil(lastTimestamp + 1);
                    }
                }
                else
                {
                    // A new millisecond starts the numbering again at 0.
                    sequence = 0;
                }
                lastTimestamp = timestamp;
                // At timestamp 1000 with sequence 5: 1000<<22 = 4194304000, plus 1<<12 = 4096,
                // plus 5 gives 4194308101.
                return (timestamp << (WorkerIdBits + SequenceBits)) | (WorkerId << SequenceBits) | sequence;
            }
        }

        private static long CurrentMillis()
        {
            // The fraction is dropped, giving whole milliseconds.
            return (long)(DateTime.UtcNow - Epoch).TotalMilliseconds;
        }

        private static long WaitUntil(long target)
        {
            long timestamp = CurrentMillis();
            // Called inside GetId's lock, so other callers wait too while this polls in 1 ms
            // sleeps.
            while (timestamp < target)
            {
                Thread.Sleep(1);
                timestamp = CurrentMillis();
            }
            return timestamp;
        }
    }
}
