using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;

/// <summary>
/// Provide tools for information output
/// </summary>
namespace PriveLio
{
    /// <summary>
    /// Static helpers that run delayed or repeating jobs keyed by a string and marshal control
    /// updates onto the UI thread.
    /// </summary>
    public static class CTF
    {
        /// <summary>
        /// A key is in RUN_KEYS while its routine is scheduled; PAUSE_KEYS and STOP_KEYS only take
        /// effect for keys also in RUN_KEYS. These lists are read and changed from thread-pool
        /// continuations, so every access holds KEYS_LOCK.
        /// </summary>
        private static List<string> RUN_KEYS = new List<string>();
        private static List<string> STOP_KEYS = new List<string>();
        private static List<string> PAUSE_KEYS = new List<string>();
        private static readonly object KEYS_LOCK = new object();

        /// <summary>
        /// The routine's return value becomes the argument of its next run, so state can be carried
        /// from one tick to the next.
        /// </summary>
        public delegate object RoutineFunc(object obj);

        public static void Delay(int millisecondsTimeout)
        {
            // Blocks the calling thread; on the UI thread the form stops responding for the whole
            // delay.
            System.Threading.Thread.Sleep(millisecondsTimeout);
        }

        // Write text to a textbox thread. 
        // Avoid  CrossThreadOperation
        private delegate void AppendTextCallback(string text, TextBoxBase tb);

        /// <summary>
        /// Write text to a textbox thread. 
        /// Avoid  CrossThreadOperation
        /// </summary>
        /// <param name="text">Text to append</param>
        /// <param name="tb">Text box</param>
        public static void callAppendText(string text, TextBoxBase tb)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (tb.InvokeRequired)
            {
                // Invokes through the parent, so a text box with no parent throws
                // NullReferenceException here. Invoke blocks until the UI thread has run the call,
                // and the re-entered call then takes the else branch.
                tb.Parent.Invoke(new AppendTextCallback(callAppendText), new object[] { text, tb });
            }
            else
            {
                tb.AppendText(text + "\r\n");
            }
        }
        
        private delegate void ControlOnCallback(Control item);

        /// <summary>
        /// Enable something, thread
        /// </summary>
        /// <param name="item">Item</param>
        private static void CallControlOn(Control item)
        {
            if (item.InvokeRequired)
            {
                // Same marshalling as callAppendText; the item must have a parent.
                item.Parent.Invoke(
                    new ControlOnCallback(CallControlOn), new object[] { item });
            }
            else
            {
                item.Enabled = true;
            }
        }
        /// <summary>
        /// Enable a control after a certain time
        /// </summary>
        /// <param name="item">Object to be enabled</param>
        /// <param name="delay_ms">Time Delay (ms)</param>
        public static void DelayControlOn(Control item, int delay_ms)
        {
            // The continuation runs on a thread-pool thread, so CallControlOn has to marshal to
            // the UI thread itself.
            Task.Delay(delay_ms).ContinueWith(_ => 
                { CallControlOn(item); }
            );
        }
        /// <summary>
        /// Enable a group of controls after a certain time
        /// </summary>
        /// <param name="items">Object group to be enabled</param>
        /// <param name="delay_ms">Time Delay (ms)</param>
        public static void DelayControlOn(List<Control> items, int delay_ms = 0)
        {
            // The list is read only when the delay ends, so items added or removed before then are
            // affected too.
            Task.Delay(delay_ms).ContinueWith(_ =>
                { items.ForEach(x => { CallControlOn(x); }); }
            );
        }
        /// <summary>
        /// Execute a routine after a delay time.
        /// Needs to take a break
        /// </summary>
        /// <param name="Run">Routines to be executed</param>
        /// <param name="inter_ms">Time Delay (ms)</param>
        /// <param name="StopKey">Stop/Pause/Run Key</param>
        /// <param name="obj">Routine params</param>
        public static void RoutineRun(RoutineFunc Run, int inter_ms, String StopKey, object obj)
        {
            // Stop is checked before pause, so a paused routine still ends on its next tick. All
            // three lists drop the key, so it can be started again.
            lock (KEYS_LOCK)
            {
                if (STOP_KEYS.Contains(StopKey))
                {
                    RUN_KEYS.Remove(StopKey);
                    PAUSE_KEYS.Remove(StopKey);
                    STOP_KEYS.Remove(StopKey);

                    return;
                }
                if (PAUSE_KEYS.Contains(StopKey))
                {
                    // While paused, the routine keeps polling every inter_ms without calling Run, and
                    // obj is kept unchanged.
                    Task.Delay(inter_ms).ContinueWith(_ => 
                        { RoutineRun(Run, inter_ms, StopKey, obj); });

                    return;
                }
            }
                // Run executes inside the continuation, and its result feeds the next tick. An
                // exception thrown by Run ends the chain, and RoutineFault frees the key.
                Task.Delay(inter_ms).ContinueWith(_ =>
                    { RoutineRun(Run,inter_ms, StopKey, Run(obj)); })
                    .ContinueWith(t => RoutineFault(t, StopKey), TaskContinuationOptions.OnlyOnFaulted);
        }
        /// <summary>
        /// Execute a routine after a delay time.
        /// Needs to take a break
        /// </summary>
        /// <param name="Run">Routines to be executed</param>
        /// <param name="inter_ms">Time Delay (ms)</param>
        /// <param name="iteration">Number of random values summed to scale the interval</param>
        /// <param name="StopKey">Stop/Pause/Run Key</param>
        /// <param name="obj">Routine params</param>
        public static void RoutineRun(RoutineFunc Run, int inter_ms, int iteration, String StopKey, object obj)
        {
            // Same stop, pause and run sequence as the fixed-interval overload, but with a random
            // wait.
            lock (KEYS_LOCK)
            {
                if (STOP_KEYS.Contains(StopKey))
                {
                    RUN_KEYS.Remove(StopKey);
                    PAUSE_KEYS.Remove(StopKey);
                    STOP_KEYS.Remove(StopKey);

                    return;
                }
                if (PAUSE_KEYS.Contains(StopKey))
                {
                    // While paused, polling uses inter_ms * iteration, the mean of the random wait
                    // below is close to this.
                    Task.Delay(inter_ms * iteration).ContinueWith(_ => 
                        { RoutineRun(Run, inter_ms, iteration, StopKey, obj); });

                    return;
                }
            }
                // The sum of iteration draws from [1,19] has mean 10*iteration, so the wait averages
                // inter_ms*iteration. For example inter_ms=100 and iteration=3: the sum is 3..57 and
                // the wait is 30..570 ms.
                Task.Delay(RND.GetRandomInt(1,20,iteration)*inter_ms/10).ContinueWith(_ =>
                    { RoutineRun(Run, inter_ms, iteration, StopKey, Run(obj)); })
                    .ContinueWith(t => RoutineFault(t, StopKey), TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Ends a routine whose Run threw: the exception is observed and the key leaves all three
        /// lists, so it can be started again.
        /// </summary>
        private static void RoutineFault(Task faulted, String key)
        {
            _ = faulted.Exception;
            lock (KEYS_LOCK)
            {
                RUN_KEYS.Remove(key);
                PAUSE_KEYS.Remove(key);
                STOP_KEYS.Remove(key);
            }
        }

        /// <summary>
        /// Check and execute a routine after adding a stop/pause key
        /// Needs to take a break
        /// </summary>
        /// <param name="Run">Routines to be executed</param>
        /// <param name="inter_ms">Time Delay (ms)</param>
        /// <param name="RunKey">Stop/Pause/Run Key</param>
        /// <param name="obj">Routine params</param>
        public static void CheckRoutineRun(RoutineFunc Run, int inter_ms, String RunKey, object obj)
        {
            // check if key is in list, and add it in the same step
            bool isAdded;
            lock (KEYS_LOCK) isAdded = RUN_KEYS.CheckAddCLF(RunKey);
            if (!isAdded)
            {
                // A key can drive only one routine at a time; a second start with the same key is
                // refused.
                MessageBox.Show("Duplicate RUN_KEY <" + RunKey + ">");
                return;
            }

            // The first Run happens only after one interval has passed, never immediately.
            Task.Delay(inter_ms).ContinueWith(_ =>
                { RoutineRun(Run, inter_ms, RunKey, obj); });
        }

        /// <summary>
        /// Check and execute a routine after adding a stop/pause key
        /// Needs to take a break
        /// </summary>
        /// <param name="Run">Routines to be executed</param>
        /// <param name="inter_ms">Time Delay (ms)</param>
        /// <param name="iteration">Number of random values summed to scale the interval (0: fixed interval)</param>
        /// <param name="RunKey">Stop/Pause/Run Key</param>
        /// <param name="obj">Routine params</param>
        public static void CheckRoutineRun(RoutineFunc Run, int inter_ms, int iteration, String RunKey, object obj)
        {
            // check if key is in list, and add it in the same step
            // The key is registered before the first tick, so pause or stop calls work during the
            // initial delay.
            bool isAdded;
            lock (KEYS_LOCK) isAdded = RUN_KEYS.CheckAddCLF(RunKey);
            if (!isAdded)
            {
                MessageBox.Show("Duplicate RUN_KEY <" + RunKey + ">");
                return;
            }

            // With iteration 0 the random sum would always be 0, so a fixed interval is used
            // instead.
            if(iteration == 0)
                Task.Delay(inter_ms).ContinueWith(_ =>
                    { RoutineRun(Run, inter_ms, RunKey, obj); });
            else
                Task.Delay(RND.GetRandomInt(1, 20, iteration) * inter_ms / 10).ContinueWith(_ =>
                    { RoutineRun(Run, inter_ms, iteration, RunKey, obj); });
        }
        /// <summary>
        /// Pause/Re-execute a routine
        /// </summary>
        /// <param name="key">Routine key</param>
        public static void RoutinePause(String key)
        {
            // check if key is in list
            lock (KEYS_LOCK)
            {
                if (PAUSE_KEYS.Contains(key))
                {
                    // Calling again on a paused key resumes it, so pause works as a toggle.
                    PAUSE_KEYS.Remove(key); // one more calling to remove break
                }
                else if (RUN_KEYS.Contains(key))
                {
                    // Keys that are not running are ignored, so no pause entry is left over for a
                    // later start.
                    PAUSE_KEYS.Add(key);    // first calling to break
                }
            }
        }
        /// <summary>
        /// Stop a routine
        /// </summary>
        /// <param name="key">Routine key</param>
        public static void RoutineStop(String key)
        {
            // check if key is in list
            lock (KEYS_LOCK)
            {
                if (RUN_KEYS.Contains(key))
                {
                    // CheckAddCLF is used rather than Add, so repeated stop calls before the next tick
                    // don't pile up entries.
                    STOP_KEYS.CheckAddCLF(key);
                }
                else
                {
                    CLF.InfoCMD(key + " is not Running!");
                }
            }
        }

        /// <summary>
        /// Stops every running routine; each one ends on its own next tick, not at once.
        /// </summary>
        public static void RoutineStopAll()
        {
            // A routine removes its key from RUN_KEYS when it stops, so the loop holds KEYS_LOCK
            // to keep a routine ending on another thread from changing the list under it.
            lock (KEYS_LOCK)
            foreach (var key in RUN_KEYS)
            {
                STOP_KEYS.CheckAddCLF(key);
            }
        }

        // Write text to a textbox thread
        // Avoid CrossThreadOperation
        private delegate void SetTextCallback(string text, Control tb);

        /// <summary>
        /// Write text to a textbox thread.
        /// Avoid CrossThreadOperation
        /// </summary>
        /// <param name="text">Text to set</param>
        /// <param name="tb">Textbox control</param>
        public static void callSetText(string text, Control tb)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (tb.InvokeRequired)
            {
                // Same parent requirement as callAppendText; Text replaces the content and adds no
                // newline.
                tb.Parent.Invoke(new SetTextCallback(callSetText), new object[] { text, tb });
            }
            else
            {
                tb.Text = text;
            }
        }
    }
}
