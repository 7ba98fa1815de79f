/*
 * Bounded queue that passes objects from a producer thread to the consuming main thread. put waits
 * while the queue holds max items and take waits while it is empty. Both do this under lockObject
 * with Monitor.Wait and PulseAll, so each side wakes the other. A stop flag set by setClosed or
 * RequestStop ends both waits. isOpen lets the consumer keep taking until the queue is drained.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Collections;

namespace EQ2LootManager
{
    /// <summary>
    /// 料理人スレッドからの料理を格納する機構
    /// これを通じて料理人スレッドから受け取り、メインスレッドに渡す。
    /// </summary>
    public sealed class Table
    {
        /// <summary>
        /// 皿を格納するキュー
        /// </summary>
        private readonly System.Collections.Queue queue;

        /// <summary>
        /// 終了するべきかどうかのフラグ
        /// </summary>
        private volatile Boolean shoudStop;

        /// <summary>
        /// 格納できる最大の皿数
        /// </summary>
        private readonly int max = 1000000;

        /// <summary>
        /// ロックオブジェクト
        /// </summary>
        private readonly Object lockObject = new Object();

        /// <summary>
        /// Table初期化
        /// </summary>
        public Table()
        {
            // The synchronized wrapper lets getQueueCount and isOpen read Count without taking
            // lockObject.
            queue = System.Collections.Queue.Synchronized(new Queue ());
            shoudStop = false;
        }

        /// <summary>
        /// 皿を格納するメソッド
        /// ロックを考慮している。
        /// テーブルが満杯の場合、できるまで待つ。
        /// </summary>
        /// <param name="dish">格納したい皿の内容</param>
        public void put(Object dish)
        {
            Monitor.Enter(lockObject);

            try
            {
                // Each wait lasts at most 1 second. The loop therefore rechecks shoudStop even
                // though setting the flag pulses nobody.
                while (queue.Count >= max && !shoudStop)
                {
                    // ロックを解放して待つ
                    Monitor.Wait(lockObject, 1000);
                }
                // Once stop is requested, put discards everything queued before adding the new
                // dish, so only the newest one remains.
                if (shoudStop)
                {
                    //終了フラグが立っていたらテーブルをリセット
                    queue.Clear();
                }
                // テーブルに皿を格納
                queue.Enqueue(dish);
                //同じクラスのロックを待っているスレッドに通知する。
                Monitor.PulseAll(lockObject);
            }
            catch { }
            finally
            {
                //ロックの解放をする。
                Monitor.Exit(lockObject);
            }

        }

        /// <summary>
        /// 終了するべきかのフラグを立てる。
        /// </summary>
        public void setClosed()
        {
            // Has the same effect as RequestStop: it only sets the flag.
            shoudStop = true;
        }


        /// <summary>
        /// 料理人から皿を取って返すメソッド
        /// ロックを考慮している。
        /// テーブルが空の場合、できるまで待つ。
        /// </summary>
        /// <returns>取った皿</returns>
        public Object take()
        {
            //ロックを取得する
            Monitor.Enter(lockObject);
            Object food = null;
            try
            {
                // Same timed wait as in put. If stop is requested while the queue is empty, take
                // returns null.
                while (queue.Count == 0 && !shoudStop)
                {
                    // 終了フラグが立たないか、料理人から入力があるまでスレッドを止める。
                    Monitor.Wait(lockObject,1000);
                }

                // 皿を取る
                if (queue.Count != 0)
                {
                    // Items come out in the order put added them.
                    food = queue.Dequeue();
                }

                //ほかのスレッドに通知
                Monitor.PulseAll(lockObject);
            }
            catch { }
            finally
            {
                //ロックを解放
                Monitor.Exit(lockObject);
            }

            //得た皿を返す
            return food;
        }

        /// <summary>
        /// 皿の枚数を返す
        /// </summary>
        /// <returns></returns>
        public int getQueueCount()
        {
            return queue.Count;
        }

        /// <summary>
        /// 終了するべきかどうか
        /// </summary>
        /// <returns>trueでまだ生きている falseで終了するべき</returns>
        public Boolean isOpen()
        {
            // Reports false only when stop has been requested and no items remain, so leftover
            // items can still be taken after stop.
            if (shoudStop && queue.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 終了フラグを立てます。
        /// </summary>
        public void RequestStop()
        {
            shoudStop = true;
        }


    }
}
