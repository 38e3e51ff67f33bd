/*
 * Runs a staged processor benchmark in a Windows Forms window. A preset picked from the menu sets
 * round counts and per-test score factors. Sixteen stage methods then run one after another, each
 * on a fresh thread stored in hauptThread, and each starts the next as its last step, with Finish
 * closing the chain. A single-threaded stage runs one worker; a multi-threaded stage runs
 * Environment.ProcessorCount workers, but only on a machine with more than one logical processor.
 * Workers report progress into the stage's score box and write their elapsed seconds into label23,
 * which the stage reads back to compute its score. The score text boxes double as the result
 * store, and the sums are rebuilt from their text after each stage.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Drawing.Imaging;
using System.Drawing;
using System.Management;
using System.Text;

namespace ObvoVik
{
    public partial class MainForm : Form
    {
        // Nur einen Thread laufen lassen
        static Thread hauptThread;
        // Die Threads des laufenden Tests
        private Thread[] workers = new Thread[0];

        /// <summary>
        /// Overall time of the single-threaded workers. Every *_S_Worker resets and restarts this
        /// shared stopwatch, so it only holds the test now running. Its final Elapsed goes to
        /// label23 for the stage's score.
        /// </summary>
        private Stopwatch testTime;
        /// <summary>
        /// Kernel-only time for the single-threaded workers. It is reset once per test and then
        /// started and stopped around each round without a reset, so Elapsed keeps growing. After
        /// three rounds of 0.01 s it reads 0.03 s, and that running total is what lands in zeit9 to
        /// zeit16.
        /// </summary>
        private Stopwatch methodTime;
        /// <summary>
        /// Wall-clock time of a whole run. The preset handlers reset and start it, every stage
        /// reads it for the label14 text, and only Finish stops it.
        /// </summary>
        private Stopwatch totalTime;
        /// <summary>
        /// Rounds each CPU, cache, pi and trigonometry worker runs per test. The chosen preset sets
        /// it to 1000, 5000, 11500 or 55000, and it is also the divisor for the percent progress.
        /// </summary>
        private int rounds;
        /// <summary>
        /// Rounds for the two string-building tests. Every preset sets it to a fifth of rounds, for
        /// example 1000 / 5 = 200 for the fast preset.
        /// </summary>
        private int memRounds;
        /// <summary>
        /// umrechnung1 to umrechnung8 are the preset's score factors, one per test in the order
        /// CPU1, CPU2, cache, pi, sine, tangent, cosine and string building. A stage's score is the
        /// factor divided by seconds per thread, so the same factor gives half the score when the
        /// test takes twice as long.
        /// </summary>
        private int umrechnung1;
        private int umrechnung2;
        private int umrechnung3;
        private int umrechnung4;
        private int umrechnung5;
        private int umrechnung6;
        private int umrechnung7;
        private int umrechnung8;
        /// <summary>
        /// zeit1 to zeit8 hold the accumulated kernel time of the multi-threaded tests, in the same
        /// test order. Several workers write the same field, so the value left is from whichever
        /// worker wrote last.
        /// </summary>
        private double zeit1;
        private double zeit2;
        private double zeit3;
        private double zeit4;
        private double zeit5;
        private double zeit6;
        private double zeit7;
        private double zeit8;
        /// <summary>
        /// zeit9 to zeit16 hold the kernel time of the single-threaded tests, in the same test
        /// order. The label9 line adds up the times of the tests finished so far, and Finish adds
        /// all sixteen.
        /// </summary>
        private double zeit9;
        private double zeit10;
        private double zeit11;
        private double zeit12;
        private double zeit13;
        private double zeit14;
        private double zeit15;
        private double zeit16;
        /// <summary>
        /// Every worker takes this lock around its progress update. Only one worker at a time then
        /// reads, increments and writes the round counter in zahl1.
        /// </summary>
        private object thisLock = new object();
        /// <summary>
        /// Logical processor count seen by the process. It decides how many workers a
        /// multi-threaded stage starts, whether those stages run at all, whether multi_erg is
        /// written, and the divisor of the multi-threaded percent.
        /// </summary>
        private int ThreadCount = Environment.ProcessorCount;

        /// <summary>
        /// Builds the controls from the designer code first, then creates the three form-level
        /// stopwatches that the single-threaded workers and the stages use directly.
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();
            // Stopuhr initialisieren
            testTime = new Stopwatch();
            methodTime = new Stopwatch();
            totalTime = new Stopwatch();
        }

        /// <summary>
        /// Delegate type matching the method below, so that method can pass itself to Invoke.
        /// </summary>
        delegate void SetLabelAndToolStripMenuItemFromThreadCallback(Control control, ToolStripMenuItem item1, ToolStripMenuItem item2, string text);
        /// <summary>
        /// Sets a control's text and enables two menu items, moving the call onto the UI thread
        /// when needed. From a worker or stage thread it packs the arguments and calls the form's
        /// Invoke, which blocks until the UI thread has run this same method again with
        /// InvokeRequired false. Finish uses it to show the end time and re-enable the start and
        /// screenshot items in one step.
        /// </summary>
        private void SetLabelAndToolStripMenuItemFromThread(Control control, ToolStripMenuItem item1, ToolStripMenuItem item2, string text)
        {
            // InvokeRequired is true on any thread other than the one that created the control's
            // handle, which here is the UI thread.
            if (control.InvokeRequired)
            {
                SetLabelAndToolStripMenuItemFromThreadCallback d = new SetLabelAndToolStripMenuItemFromThreadCallback(SetLabelAndToolStripMenuItemFromThread);
                Invoke(d, new object[] { control, item1, item2, text });
            }
            else
            {
                control.Text = text;
                item1.Enabled = true;
                item2.Enabled = true;
            }
        }

        /// <summary>
        /// Delegate type matching the single-control setter below, used for the same
        /// self-invocation.
        /// </summary>
        delegate void SetLabelFromThreadCallback(Control control, string text);
        /// <summary>
        /// Sets one control's text from any thread. Off the UI thread it re-invokes itself through
        /// the form's Invoke and waits for it. On the UI thread, as inside the workers' Invoke
        /// blocks, it sets Text directly.
        /// </summary>
        private void SetLabelFromThread(Control control, string text)
        {
            if (control.InvokeRequired)
            {
                SetLabelFromThreadCallback d = new SetLabelFromThreadCallback(SetLabelFromThread);
                Invoke(d, new object[] { control, text });
            }
            else
            {
                control.Text = text;
            }
        }

        /// <summary>
        /// Programm-Start
        /// </summary>
        public void CPU1_S()
        {
            // First stage of every run, started by the preset handlers on hauptThread. It runs the
            // integer-arithmetic test on one worker and turns the worker's reported time into the
            // single-threaded CPU1 score. It then updates the single sum and chains to CPU1_M on a
            // new thread.
            try
            {
                // Threadanzahl
                int CountThreads = 1;
                // Thread-Array
                Thread[] arr = new Thread[CountThreads];
                // Publishing the array lets the Stop handler's cleanup thread join these workers
                // after it aborts this stage.
                workers = arr;
                // Threads erstellen
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        // The worker runs CPU1_S_Worker, which resets and uses the form's shared
                        // stopwatches.
                        arr[a] = new Thread(CPU1_S_Worker);
                    }
                    catch { }
                }
                // Threads starten
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        arr[a].Start();
                    }
                    catch { }
                }
                // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                for (int a = 0; a < CountThreads; a++)
                {
                    // Join blocks until the worker has finished all rounds and written its elapsed
                    // seconds to label23, which the score line reads next.
                    arr[a].Join();
                }
                // Speicher freigeben
                GC.Collect();
                // Forces a full collection and waits for queued finalizers to run, so garbage left
                // by the test is handled before the score is computed and the next stage starts.
                GC.WaitForPendingFinalizers();
                // label23 holds the worker's Convert.ToString of its elapsed seconds. Converting
                // back with the same current culture keeps the decimal separator consistent.
                double seconds = Convert.ToDouble(label23.Text);
                // Score is the factor over seconds per thread. With the fast preset's 800 and a
                // 2.5 s run, 800 / (2.5 / 1) = 320.
                double score = umrechnung1 / (seconds / CountThreads);
                // Overwrites the percent text the worker left in this box with the score, rounded
                // to one decimal.
                SetLabelFromThread(CPU1_S_Score, Convert.ToString(Math.Round(score, 1)));
                //Prozentanzeige wieder auf Null
                try
                {
                    // The shared round counter goes back to 0 so the next stage's percent starts
                    // from the beginning.
                    SetLabelFromThread(zahl1, "0");
                }
                catch { }
                // Only the CPU1 single-threaded score exists so far, so the single sum is that
                // score rounded to a whole number; both branches below write the same value.
                double singleSum = Convert.ToDouble(CPU1_S_Score.Text);
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            catch (Exception)
            {

            }
            // These progress lines sit after the try block, so they are written whatever happened
            // inside it. label9 shows the kernel time of the finished tests, here only zeit9.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit9, 1) + " s");
            // label14 shows the run clock at this moment, so it grows stage by stage until Finish
            // stops it.
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            // Assigning the new stage to hauptThread before starting it means Stop aborts the
            // stage started last.
            hauptThread = new Thread(this.CPU1_M);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Second stage. On a multi-processor machine it runs ThreadCount copies of the CPU1 kernel
        /// at once and scores them. With a single logical processor the whole block is skipped and
        /// only the timing labels are refreshed before chaining to CPU2_S.
        /// </summary>
        public void CPU1_M()
        {
            if (ThreadCount > 1)
            {
                try
                {
                    // Threadanzahl
                    int CountThreads = ThreadCount;
                    // Thread-Array
                    Thread[] arr = new Thread[CountThreads];
                    // Replaces the previous stage's array, so Stop's cleanup thread sees this
                    // stage's workers.
                    workers = arr;
                    // Threads erstellen
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            // Each thread runs CPU1_M_Worker, which keeps its own local
                            // stopwatches because these threads run at the same time.
                            arr[a] = new Thread(CPU1_M_Worker);
                        }
                        catch { }
                    }
                    // Threads starten
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            arr[a].Start();
                        }
                        catch { }
                    }
                    // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                    for (int a = 0; a < CountThreads; a++)
                    {
                        // The stage waits for the slowest worker. label23 then holds the elapsed
                        // seconds of whichever worker wrote it last.
                        arr[a].Join();
                    }
                    // Speicher freigeben
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    double seconds = Convert.ToDouble(label23.Text);
                    // Dividing the seconds by the thread count credits parallel work. With factor
                    // 800, 8 threads and 5 s, 800 / (5 / 8) = 1280.
                    double score = umrechnung1 / (seconds / CountThreads);
                    SetLabelFromThread(CPU1_M_Score, Convert.ToString(Math.Round(score, 1)));
                    //Prozentanzeige wieder auf Null
                    try
                    {
                        SetLabelFromThread(zahl1, "0");
                    }
                    catch { }
                }
                catch (Exception)
                {
                }
                // These reads follow the try block, so they parse whatever text the two CPU1 boxes
                // hold at this point.
                double multiSum = Convert.ToDouble(CPU1_M_Score.Text);
                double singleSum = Convert.ToDouble(CPU1_S_Score.Text);
                // ThreadCount is above 1 on this path, so the first branch runs: the multi sum is
                // shown for the first time, and single_erg gets the CPU1_S value again.
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            // The kernel-time line now adds the multi-threaded CPU1 time zeit1 to the
            // single-threaded zeit9.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit9, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.CPU2_S);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Third stage. One worker counts to three million per round and its score uses
        /// umrechnung2. The single sum then adds CPU1_S and CPU2_S, while the multi sum still holds
        /// only CPU1_M.
        /// </summary>
        public void CPU2_S()
        {
            try
            {
                // Threadanzahl
                int CountThreads = 1;
                // Thread-Array
                Thread[] arr = new Thread[CountThreads];
                // Stop's cleanup thread joins whichever array is stored here when it runs.
                workers = arr;
                // Threads erstellen
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        arr[a] = new Thread(CPU2_S_Worker);
                    }
                    catch { }
                }
                // Threads starten
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        arr[a].Start();
                    }
                    catch { }
                }
                // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                for (int a = 0; a < CountThreads; a++)
                {
                    // Returns once the single worker is done and has written its time to label23.
                    arr[a].Join();
                }
                // Speicher freigeben
                GC.Collect();
                GC.WaitForPendingFinalizers();
                double seconds = Convert.ToDouble(label23.Text);
                // With the standard preset's 750 and a 1.5 s run, 750 / 1.5 = 500.
                double score = umrechnung2 / (seconds / CountThreads);
                SetLabelFromThread(CPU2_S_Score, Convert.ToString(Math.Round(score, 1)));
                //Prozentanzeige wieder auf Null
                try
                {
                    SetLabelFromThread(zahl1, "0");
                }
                catch { }
                // The multi sum is still just CPU1_M, because CPU2_M has not run yet.
                double multiSum = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                // The single sum grows by one test at each single-threaded stage. For example,
                // CPU1_S 320 plus CPU2_S 500 shows 820.
                double singleSum = cpu1S + cpu2S;
                // With one logical processor, multi_erg is left untouched because no
                // multi-threaded test has run.
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            catch (Exception)
            {
            }
            // zeit10, from the single-threaded counting worker, joins the kernel-time total.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit9 + zeit10, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.CPU2_M);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Fourth stage. ThreadCount workers run the counting loop together and the score uses
        /// umrechnung2 over seconds per thread. Afterwards both sums include the two CPU tests.
        /// </summary>
        public void CPU2_M()
        {
            if (ThreadCount > 1)
            {
                try
                {
                    // Threadanzahl
                    int CountThreads = ThreadCount;
                    // Thread-Array
                    Thread[] arr = new Thread[CountThreads];
                    workers = arr;
                    // Threads erstellen
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            // The CPU2_M_Worker threads all share zeit2 and the progress counter
                            // in zahl1.
                            arr[a] = new Thread(CPU2_M_Worker);
                        }
                        catch { }
                    }
                    // Threads starten
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            arr[a].Start();
                        }
                        catch { }
                    }
                    // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                    for (int a = 0; a < CountThreads; a++)
                    {
                        // After the join, label23 holds the time written last among the workers.
                        arr[a].Join();
                    }
                    // Speicher freigeben
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    double seconds = Convert.ToDouble(label23.Text);
                    // Slow preset example: 700 with 4 threads and 3.5 s gives 700 / 0.875 = 800.
                    double score = umrechnung2 / (seconds / CountThreads);
                    SetLabelFromThread(CPU2_M_Score, Convert.ToString(Math.Round(score, 1)));
                    //Prozentanzeige wieder auf Null
                    try
                    {
                        SetLabelFromThread(zahl1, "0");
                    }
                    catch { }
                }
                catch (Exception)
                {
                }
                double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                double singleSum = cpu1S + cpu2S;
                // The multi sum is CPU1_M plus CPU2_M, for example 1280 + 1600 = 2880.
                double multiSum = cpu1M + cpu2M;
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            // Adds zeit2 to the kernel-time total before chaining to CACHE_S.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit9 + zeit10, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.CACHE_S);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Fifth stage. One worker runs the 40 by 40 matrix kernel and the score uses umrechnung3,
        /// which the presets set lower than the CPU factors (625 against 800 for fast). The single
        /// sum then gains the cache score.
        /// </summary>
        public void CACHE_S()
        {
            try
            {
                // Threadanzahl
                int CountThreads = 1;
                // Thread-Array
                Thread[] arr = new Thread[CountThreads];
                workers = arr;
                // Threads erstellen
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        // The worker runs CACHE_S_Worker, which builds fresh matrices every round.
                        arr[a] = new Thread(CACHE_S_Worker);
                    }
                    catch { }
                }
                // Threads starten
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        arr[a].Start();
                    }
                    catch { }
                }
                // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                for (int a = 0; a < CountThreads; a++)
                {
                    arr[a].Join();
                }
                // Speicher freigeben
                GC.Collect();
                GC.WaitForPendingFinalizers();
                double seconds = Convert.ToDouble(label23.Text);
                // Very slow preset example: 325 over a 6.5 s run gives 50.
                double score = umrechnung3 / (seconds / CountThreads);
                SetLabelFromThread(CACHE_S_Score, Convert.ToString(Math.Round(score, 1)));
                //Prozentanzeige wieder auf Null
                try
                {
                    SetLabelFromThread(zahl1, "0");
                }
                catch { }
                double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                double cacheS = Convert.ToDouble(CACHE_S_Score.Text);
                // The single sum is now three tests wide; the multi sum still has two because
                // CACHE_M has not run.
                double singleSum = cpu1S + cpu2S + cacheS;
                double multiSum = cpu1M + cpu2M;
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            catch (Exception)
            {
            }
            // zeit11 is the single-threaded matrix kernel time.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit9 + zeit10 + zeit11, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.CACHE_M);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Sixth stage. Every logical processor gets a matrix worker, the score uses umrechnung3
        /// scaled by the thread count, and the multi sum gains the cache score.
        /// </summary>
        public void CACHE_M()
        {
            if (ThreadCount > 1)
            {
                try
                {
                    // Threadanzahl
                    int CountThreads = ThreadCount;
                    // Thread-Array
                    Thread[] arr = new Thread[CountThreads];
                    workers = arr;
                    // Threads erstellen
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            // Each CACHE_M_Worker allocates its own matrices every round. The
                            // workers share no arrays, only zeit3 and the progress counter.
                            arr[a] = new Thread(CACHE_M_Worker);
                        }
                        catch { }
                    }
                    // Threads starten
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            arr[a].Start();
                        }
                        catch { }
                    }
                    // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                    for (int a = 0; a < CountThreads; a++)
                    {
                        arr[a].Join();
                    }
                    // Speicher freigeben
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    double seconds = Convert.ToDouble(label23.Text);
                    // Example: 625 with 2 threads and 1.25 s gives 625 / 0.625 = 1000.
                    double score = umrechnung3 / (seconds / CountThreads);
                    SetLabelFromThread(CACHE_M_Score, Convert.ToString(Math.Round(score, 1)));
                    //Prozentanzeige wieder auf Null
                    try
                    {
                        SetLabelFromThread(zahl1, "0");
                    }
                    catch { }
                }
                catch (Exception)
                {
                }
                double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                double cacheM = Convert.ToDouble(CACHE_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                double cacheS = Convert.ToDouble(CACHE_S_Score.Text);
                double singleSum = cpu1S + cpu2S + cacheS;
                // Both sums now cover CPU1, CPU2 and the cache test.
                double multiSum = cpu1M + cpu2M + cacheM;
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            // Adds zeit3 to the kernel-time total before chaining to PI_S.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit3 + zeit9 + zeit10 + zeit11, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.PI_S);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Seventh stage. One worker evaluates an alternating reciprocal series, the score uses
        /// umrechnung4, and the single sum gains the pi result.
        /// </summary>
        public void PI_S()
        {
            try
            {
                // Threadanzahl
                int CountThreads = 1;
                // Thread-Array
                Thread[] arr = new Thread[CountThreads];
                workers = arr;
                // Threads erstellen
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        // The worker runs PI_S_Worker, whose work per round depends on the round
                        // index.
                        arr[a] = new Thread(PI_S_Worker);
                    }
                    catch { }
                }
                // Threads starten
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        arr[a].Start();
                    }
                    catch { }
                }
                // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                for (int a = 0; a < CountThreads; a++)
                {
                    arr[a].Join();
                }
                // Speicher freigeben
                GC.Collect();
                GC.WaitForPendingFinalizers();
                double seconds = Convert.ToDouble(label23.Text);
                // umrechnung4 equals umrechnung3 in every preset, so the pi and cache scores share
                // a scale.
                double score = umrechnung4 / (seconds / CountThreads);
                SetLabelFromThread(PI_S_Score, Convert.ToString(Math.Round(score, 1)));
                //Prozentanzeige wieder auf Null
                try
                {
                    SetLabelFromThread(zahl1, "0");
                }
                catch { }
                double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                double cacheM = Convert.ToDouble(CACHE_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                double cacheS = Convert.ToDouble(CACHE_S_Score.Text);
                double piS = Convert.ToDouble(PI_S_Score.Text);
                // Four tests are in the single sum and three in the multi sum.
                double singleSum = cpu1S + cpu2S + cacheS + piS;
                double multiSum = cpu1M + cpu2M + cacheM;
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            catch (Exception)
            {
            }
            // zeit12 is the single-threaded series kernel time.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit3 + zeit9 + zeit10 + zeit11 + zeit12, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.PI_M);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Eighth stage. It runs ThreadCount series workers at once and adds their score, built
        /// from umrechnung4, to the multi sum.
        /// </summary>
        public void PI_M()
        {
            if (ThreadCount > 1)
            {
                try
                {
                    // Threadanzahl
                    int CountThreads = ThreadCount;
                    // Thread-Array
                    Thread[] arr = new Thread[CountThreads];
                    workers = arr;
                    // Threads erstellen
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            // Every PI_M_Worker walks the same denominators in a given round,
                            // since the start depends only on the round index g.
                            arr[a] = new Thread(PI_M_Worker);
                        }
                        catch { }
                    }
                    // Threads starten
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            arr[a].Start();
                        }
                        catch { }
                    }
                    // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                    for (int a = 0; a < CountThreads; a++)
                    {
                        arr[a].Join();
                    }
                    // Speicher freigeben
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    double seconds = Convert.ToDouble(label23.Text);
                    // Example: 625 with 4 threads and 2 s gives 625 / 0.5 = 1250.
                    double score = umrechnung4 / (seconds / CountThreads);
                    SetLabelFromThread(PI_M_Score, Convert.ToString(Math.Round(score, 1)));
                    //Prozentanzeige wieder auf Null
                    try
                    {
                        SetLabelFromThread(zahl1, "0");
                    }
                    catch { }
                }
                catch (Exception)
                {
                }
                double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                double cacheM = Convert.ToDouble(CACHE_M_Score.Text);
                double piM = Convert.ToDouble(PI_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                double cacheS = Convert.ToDouble(CACHE_S_Score.Text);
                double piS = Convert.ToDouble(PI_S_Score.Text);
                double singleSum = cpu1S + cpu2S + cacheS + piS;
                // The multi sum now covers four tests.
                double multiSum = cpu1M + cpu2M + cacheM + piM;
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            // zeit4 joins the kernel-time total before SIN_S starts.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit3 + zeit4 + zeit9 + zeit10 + zeit11 + zeit12, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.SIN_S);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Ninth stage. One worker evaluates Math.Sin on a 200 by 200 grid per round, the score
        /// uses umrechnung5, and the single sum gains it.
        /// </summary>
        public void SIN_S()
        {
            try
            {
                // Threadanzahl
                int CountThreads = 1;
                // Thread-Array
                Thread[] arr = new Thread[CountThreads];
                workers = arr;
                // Threads erstellen
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        // The worker runs SIN_S_Worker, which creates its own brush each round.
                        arr[a] = new Thread(SIN_S_Worker);
                    }
                    catch { }
                }
                // Threads starten
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        arr[a].Start();
                    }
                    catch { }
                }
                // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                for (int a = 0; a < CountThreads; a++)
                {
                    arr[a].Join();
                }
                // Speicher freigeben
                GC.Collect();
                GC.WaitForPendingFinalizers();
                double seconds = Convert.ToDouble(label23.Text);
                // umrechnung5 matches umrechnung1 in every preset, for example 800 for fast.
                double score = umrechnung5 / (seconds / CountThreads);
                SetLabelFromThread(SIN_S_Score, Convert.ToString(Math.Round(score, 1)));
                //Prozentanzeige wieder auf Null
                try
                {
                    SetLabelFromThread(zahl1, "0");
                }
                catch { }
                double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                double cacheM = Convert.ToDouble(CACHE_M_Score.Text);
                double piM = Convert.ToDouble(PI_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                double cacheS = Convert.ToDouble(CACHE_S_Score.Text);
                double piS = Convert.ToDouble(PI_S_Score.Text);
                double sinS = Convert.ToDouble(SIN_S_Score.Text);
                // The single sum now has five tests; the multi sum has four.
                double singleSum = cpu1S + cpu2S + cacheS + piS + sinS;
                double multiSum = cpu1M + cpu2M + cacheM + piM;
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            catch (Exception)
            {
            }
            // zeit13 is the single-threaded sine kernel time.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit3 + zeit4 + zeit9 + zeit10 + zeit11 + zeit12 + zeit13, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.SIN_M);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Tenth stage. The sine grid runs on ThreadCount workers, is scored with umrechnung5 and
        /// the thread count, and is added to the multi sum.
        /// </summary>
        public void SIN_M()
        {
            if (ThreadCount > 1)
            {
                try
                {
                    // Threadanzahl
                    int CountThreads = ThreadCount;
                    // Thread-Array
                    Thread[] arr = new Thread[CountThreads];
                    workers = arr;
                    // Threads erstellen
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            // Each SIN_M_Worker creates its own brush per round, so what one
                            // thread disposes belongs to no other thread.
                            arr[a] = new Thread(SIN_M_Worker);
                        }
                        catch { }
                    }
                    // Threads starten
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            arr[a].Start();
                        }
                        catch { }
                    }
                    // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                    for (int a = 0; a < CountThreads; a++)
                    {
                        arr[a].Join();
                    }
                    // Speicher freigeben
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    double seconds = Convert.ToDouble(label23.Text);
                    // Example: 800 with 8 threads and 4 s gives 800 / 0.5 = 1600.
                    double score = umrechnung5 / (seconds / CountThreads);
                    SetLabelFromThread(SIN_M_Score, Convert.ToString(Math.Round(score, 1)));
                    //Prozentanzeige wieder auf Null
                    try
                    {
                        SetLabelFromThread(zahl1, "0");
                    }
                    catch { }
                }
                catch (Exception)
                {
                }
                double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                double cacheM = Convert.ToDouble(CACHE_M_Score.Text);
                double piM = Convert.ToDouble(PI_M_Score.Text);
                double sinM = Convert.ToDouble(SIN_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                double cacheS = Convert.ToDouble(CACHE_S_Score.Text);
                double piS = Convert.ToDouble(PI_S_Score.Text);
                double sinS = Convert.ToDouble(SIN_S_Score.Text);
                double singleSum = cpu1S + cpu2S + cacheS + piS + sinS;
                // Both sums now cover five tests.
                double multiSum = cpu1M + cpu2M + cacheM + piM + sinM;
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            // Adds zeit5 to the kernel-time total before TAN_S starts.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit3 + zeit4 + zeit5 + zeit9 + zeit10 + zeit11 + zeit12 + zeit13, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.TAN_S);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Eleventh stage. One worker evaluates Math.Tan on a 200 by 200 grid per round, the score
        /// uses umrechnung6, and the single sum gains it.
        /// </summary>
        public void TAN_S()
        {
            try
            {
                // Threadanzahl
                int CountThreads = 1;
                // Thread-Array
                Thread[] arr = new Thread[CountThreads];
                workers = arr;
                // Threads erstellen
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        // The worker runs TAN_S_Worker on the form's shared stopwatches.
                        arr[a] = new Thread(TAN_S_Worker);
                    }
                    catch { }
                }
                // Threads starten
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        arr[a].Start();
                    }
                    catch { }
                }
                // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                for (int a = 0; a < CountThreads; a++)
                {
                    arr[a].Join();
                }
                // Speicher freigeben
                GC.Collect();
                GC.WaitForPendingFinalizers();
                double seconds = Convert.ToDouble(label23.Text);
                // Standard preset example: 750 over 2.5 s gives 300.
                double score = umrechnung6 / (seconds / CountThreads);
                SetLabelFromThread(TAN_S_Score, Convert.ToString(Math.Round(score, 1)));
                //Prozentanzeige wieder auf Null
                try
                {
                    SetLabelFromThread(zahl1, "0");
                }
                catch { }
                double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                double cacheM = Convert.ToDouble(CACHE_M_Score.Text);
                double piM = Convert.ToDouble(PI_M_Score.Text);
                double sinM = Convert.ToDouble(SIN_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                double cacheS = Convert.ToDouble(CACHE_S_Score.Text);
                double piS = Convert.ToDouble(PI_S_Score.Text);
                double sinS = Convert.ToDouble(SIN_S_Score.Text);
                double tanS = Convert.ToDouble(TAN_S_Score.Text);
                // The single sum now has six tests; the multi sum stays at five.
                double singleSum = cpu1S + cpu2S + cacheS + piS + sinS + tanS;
                double multiSum = cpu1M + cpu2M + cacheM + piM + sinM;
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            catch (Exception)
            {
            }
            // zeit14 is the single-threaded tangent kernel time.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit3 + zeit4 + zeit5 + zeit9 + zeit10 + zeit11 + zeit12 + zeit13 + zeit14, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.TAN_M);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Twelfth stage. The tangent grid runs on ThreadCount workers, is scored with umrechnung6
        /// and the thread count, and is added to the multi sum.
        /// </summary>
        public void TAN_M()
        {
            if (ThreadCount > 1)
            {
                try
                {
                    // Threadanzahl
                    int CountThreads = ThreadCount;
                    // Thread-Array
                    Thread[] arr = new Thread[CountThreads];
                    workers = arr;
                    // Threads erstellen
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            // The TAN_M_Worker threads share zeit6 and the progress counter.
                            arr[a] = new Thread(TAN_M_Worker);
                        }
                        catch { }
                    }
                    // Threads starten
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            arr[a].Start();
                        }
                        catch { }
                    }
                    // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                    for (int a = 0; a < CountThreads; a++)
                    {
                        arr[a].Join();
                    }
                    // Speicher freigeben
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    double seconds = Convert.ToDouble(label23.Text);
                    // Example: 700 with 2 threads and 1.4 s gives 700 / 0.7 = 1000.
                    double score = umrechnung6 / (seconds / CountThreads);
                    SetLabelFromThread(TAN_M_Score, Convert.ToString(Math.Round(score, 1)));
                    //Prozentanzeige wieder auf Null
                    try
                    {
                        SetLabelFromThread(zahl1, "0");
                    }
                    catch { }
                }
                catch (Exception)
                {
                }
                double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                double cacheM = Convert.ToDouble(CACHE_M_Score.Text);
                double piM = Convert.ToDouble(PI_M_Score.Text);
                double sinM = Convert.ToDouble(SIN_M_Score.Text);
                double tanM = Convert.ToDouble(TAN_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                double cacheS = Convert.ToDouble(CACHE_S_Score.Text);
                double piS = Convert.ToDouble(PI_S_Score.Text);
                double sinS = Convert.ToDouble(SIN_S_Score.Text);
                double tanS = Convert.ToDouble(TAN_S_Score.Text);
                double singleSum = cpu1S + cpu2S + cacheS + piS + sinS + tanS;
                // Both sums now cover six tests.
                double multiSum = cpu1M + cpu2M + cacheM + piM + sinM + tanM;
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            // Adds zeit6 to the kernel-time total before COS_S starts.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit3 + zeit4 + zeit5 + zeit6 + zeit9 + zeit10 + zeit11 + zeit12 + zeit13 + zeit14, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.COS_S);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Thirteenth stage. One worker evaluates Math.Cos on a 175 by 175 grid per round, the
        /// score uses umrechnung7, and the single sum gains it.
        /// </summary>
        public void COS_S()
        {
            try
            {
                // Threadanzahl
                int CountThreads = 1;
                // Thread-Array
                Thread[] arr = new Thread[CountThreads];
                workers = arr;
                // Threads erstellen
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        // The worker runs COS_S_Worker on the form's shared stopwatches.
                        arr[a] = new Thread(COS_S_Worker);
                    }
                    catch { }
                }
                // Threads starten
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        arr[a].Start();
                    }
                    catch { }
                }
                // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                for (int a = 0; a < CountThreads; a++)
                {
                    arr[a].Join();
                }
                // Speicher freigeben
                GC.Collect();
                GC.WaitForPendingFinalizers();
                double seconds = Convert.ToDouble(label23.Text);
                // Fast preset example: 800 over 3.2 s gives 250.
                double score = umrechnung7 / (seconds / CountThreads);
                SetLabelFromThread(COS_S_Score, Convert.ToString(Math.Round(score, 1)));
                //Prozentanzeige wieder auf Null
                try
                {
                    SetLabelFromThread(zahl1, "0");
                }
                catch { }
                double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                double cacheM = Convert.ToDouble(CACHE_M_Score.Text);
                double piM = Convert.ToDouble(PI_M_Score.Text);
                double sinM = Convert.ToDouble(SIN_M_Score.Text);
                double tanM = Convert.ToDouble(TAN_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                double cacheS = Convert.ToDouble(CACHE_S_Score.Text);
                double piS = Convert.ToDouble(PI_S_Score.Text);
                double sinS = Convert.ToDouble(SIN_S_Score.Text);
                double tanS = Convert.ToDouble(TAN_S_Score.Text);
                double cosS = Convert.ToDouble(COS_S_Score.Text);
                // The single sum now has seven tests; the multi sum has six.
                double singleSum = cpu1S + cpu2S + cacheS + piS + sinS + tanS + cosS;
                double multiSum = cpu1M + cpu2M + cacheM + piM + sinM + tanM;
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            catch (Exception)
            {
            }
            // zeit15 is the single-threaded cosine kernel time.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit3 + zeit4 + zeit5 + zeit6 + zeit9 + zeit10 + zeit11 + zeit12 + zeit13 + zeit14 + zeit15, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.COS_M);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Fourteenth stage. The cosine grid runs on ThreadCount workers, is scored with
        /// umrechnung7 and the thread count, and is added to the multi sum.
        /// </summary>
        public void COS_M()
        {
            if (ThreadCount > 1)
            {
                try
                {
                    // Threadanzahl
                    int CountThreads = ThreadCount;
                    // Thread-Array
                    Thread[] arr = new Thread[CountThreads];
                    workers = arr;
                    // Threads erstellen
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            // The COS_M_Worker threads share zeit7 and the progress counter.
                            arr[a] = new Thread(COS_M_Worker);
                        }
                        catch { }
                    }
                    // Threads starten
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            arr[a].Start();
                        }
                        catch { }
                    }
                    // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                    for (int a = 0; a < CountThreads; a++)
                    {
                        arr[a].Join();
                    }
                    // Speicher freigeben
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    double seconds = Convert.ToDouble(label23.Text);
                    // Example: 650 with 4 threads and 2.6 s gives 650 / 0.65 = 1000.
                    double score = umrechnung7 / (seconds / CountThreads);
                    SetLabelFromThread(COS_M_Score, Convert.ToString(Math.Round(score, 1)));
                    //Prozentanzeige wieder auf Null
                    try
                    {
                        SetLabelFromThread(zahl1, "0");
                    }
                    catch { }
                }
                catch (Exception)
                {
                }
                double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                double cacheM = Convert.ToDouble(CACHE_M_Score.Text);
                double piM = Convert.ToDouble(PI_M_Score.Text);
                double sinM = Convert.ToDouble(SIN_M_Score.Text);
                double tanM = Convert.ToDouble(TAN_M_Score.Text);
                double cosM = Convert.ToDouble(COS_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                double cacheS = Convert.ToDouble(CACHE_S_Score.Text);
                double piS = Convert.ToDouble(PI_S_Score.Text);
                double sinS = Convert.ToDouble(SIN_S_Score.Text);
                double tanS = Convert.ToDouble(TAN_S_Score.Text);
                double cosS = Convert.ToDouble(COS_S_Score.Text);
                double singleSum = cpu1S + cpu2S + cacheS + piS + sinS + tanS + cosS;
                // Both sums now cover seven tests.
                double multiSum = cpu1M + cpu2M + cacheM + piM + sinM + tanM + cosM;
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            // Adds zeit7 to the kernel-time total before MEM_S starts.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit3 + zeit4 + zeit5 + zeit6 + zeit7 + zeit9 + zeit10 + zeit11 + zeit12 + zeit13 + zeit14 + zeit15, 1) + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.MEM_S);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Fifteenth stage. One worker repeatedly fills a StringBuilder for memRounds rounds, the
        /// score uses umrechnung8, and the single sum reaches all eight tests.
        /// </summary>
        public void MEM_S()
        {
            try
            {
                // Threadanzahl
                int CountThreads = 1;
                // Thread-Array
                Thread[] arr = new Thread[CountThreads];
                workers = arr;
                // Threads erstellen
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        // The worker runs MEM_S_Worker, whose progress counts against memRounds
                        // rather than rounds.
                        arr[a] = new Thread(MEM_S_Worker);
                    }
                    catch { }
                }
                // Threads starten
                for (int a = 0; a < CountThreads; a++)
                {
                    try
                    {
                        arr[a].Start();
                    }
                    catch { }
                }
                // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                for (int a = 0; a < CountThreads; a++)
                {
                    arr[a].Join();
                }
                // Speicher freigeben
                GC.Collect();
                GC.WaitForPendingFinalizers();
                double seconds = Convert.ToDouble(label23.Text);
                // The divisor here is the plain seconds, which with one thread equals the other
                // stages' seconds / 1. Fast preset: 600 over 1.2 s gives 500.
                double score = umrechnung8 / seconds;
                SetLabelFromThread(MEM_S_Score, Convert.ToString(Math.Round(score, 1)));
                //Prozentanzeige wieder auf Null
                try
                {
                    SetLabelFromThread(zahl1, "0");
                }
                catch { }
                double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                double cacheM = Convert.ToDouble(CACHE_M_Score.Text);
                double piM = Convert.ToDouble(PI_M_Score.Text);
                double sinM = Convert.ToDouble(SIN_M_Score.Text);
                double tanM = Convert.ToDouble(TAN_M_Score.Text);
                double cosM = Convert.ToDouble(COS_M_Score.Text);
                double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                double cacheS = Convert.ToDouble(CACHE_S_Score.Text);
                double piS = Convert.ToDouble(PI_S_Score.Text);
                double sinS = Convert.ToDouble(SIN_S_Score.Text);
                double tanS = Convert.ToDouble(TAN_S_Score.Text);
                double cosS = Convert.ToDouble(COS_S_Score.Text);
                double memS = Convert.ToDouble(MEM_S_Score.Text);
                // The single sum now has all eight tests; the multi sum still has seven.
                double singleSum = cpu1S + cpu2S + cacheS + piS + sinS + tanS + cosS + memS;
                double multiSum = cpu1M + cpu2M + cacheM + piM + sinM + tanM + cosM;
                if (ThreadCount > 1)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                }
                else if (ThreadCount < 2)
                {
                    SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                }
            }
            catch (Exception)
            {
            }
            // zeit16, the single-threaded string-building time, completes the single-threaded half
            // of the kernel-time total.
            SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit3 + zeit4 + zeit5 + zeit6 + zeit7 + zeit9 + zeit10 + zeit11 + zeit12 + zeit13 + zeit14 + zeit15 + zeit16, 1)
                + " s");
            SetLabelFromThread(label14, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
            hauptThread = new Thread(this.MEM_M);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Sixteenth stage. It runs ThreadCount string-building workers and writes only the MEM_M
        /// score; the sums, the kernel-time line and label14 are left to Finish.
        /// </summary>
        public void MEM_M()
        {
            if (ThreadCount > 1)
            {
                try
                {
                    // Threadanzahl
                    int CountThreads = ThreadCount;
                    // Thread-Array
                    Thread[] arr = new Thread[CountThreads];
                    workers = arr;
                    // Threads erstellen
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            // Each MEM_M_Worker builds its own source string and StringBuilder, so
                            // they share only zeit8 and the counter.
                            arr[a] = new Thread(MEM_M_Worker);
                        }
                        catch { }
                    }
                    // Threads starten
                    for (int a = 0; a < CountThreads; a++)
                    {
                        try
                        {
                            arr[a].Start();
                        }
                        catch { }
                    }
                    // Threads aufeinander warten lassen, wenn einer mal länger als der Andere braucht
                    for (int a = 0; a < CountThreads; a++)
                    {
                        // After the join, label23 holds the time of the worker that wrote it last.
                        arr[a].Join();
                    }
                    // Speicher freigeben
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    double seconds = Convert.ToDouble(label23.Text);
                    // Example: 600 with 8 threads and 3 s gives 600 / 0.375 = 1600.
                    double score = umrechnung8 / (seconds / CountThreads);
                    SetLabelFromThread(MEM_M_Score, Convert.ToString(Math.Round(score, 1)));
                    //Prozentanzeige wieder auf Null
                    try
                    {
                        SetLabelFromThread(zahl1, "0");
                    }
                    catch { }
                }
                catch (Exception)
                {
                }
            }
            // Finish runs on its own thread like the stages, stored in hauptThread so Stop can
            // still reach it.
            hauptThread = new Thread(this.Finish);  // Neuen Thread erstellen
            hauptThread.Start(); // Neuen Thread starten
        }

        /// <summary>
        /// Closing step of the chain. It rebuilds both sums from all sixteen boxes, writes the
        /// total and adds up all kernel times. It then stops the run clock and hands the menu back
        /// to the user.
        /// </summary>
        public void Finish()
        {
            try
            {
                // Environment.ProcessorCount is at least 1, so this branch runs on every machine.
                if (ThreadCount > 0)
                {
                    double cpu1M = Convert.ToDouble(CPU1_M_Score.Text);
                    double cpu2M = Convert.ToDouble(CPU2_M_Score.Text);
                    double cacheM = Convert.ToDouble(CACHE_M_Score.Text);
                    double piM = Convert.ToDouble(PI_M_Score.Text);
                    double sinM = Convert.ToDouble(SIN_M_Score.Text);
                    double tanM = Convert.ToDouble(TAN_M_Score.Text);
                    double cosM = Convert.ToDouble(COS_M_Score.Text);
                    double memM = Convert.ToDouble(MEM_M_Score.Text);
                    double cpu1S = Convert.ToDouble(CPU1_S_Score.Text);
                    double cpu2S = Convert.ToDouble(CPU2_S_Score.Text);
                    double cacheS = Convert.ToDouble(CACHE_S_Score.Text);
                    double piS = Convert.ToDouble(PI_S_Score.Text);
                    double sinS = Convert.ToDouble(SIN_S_Score.Text);
                    double tanS = Convert.ToDouble(TAN_S_Score.Text);
                    double cosS = Convert.ToDouble(COS_S_Score.Text);
                    double memS = Convert.ToDouble(MEM_S_Score.Text);

                    double singleSum = cpu1S + cpu2S + cacheS + piS + sinS + tanS + cosS + memS;
                    // The multi sum now includes memM, the only place the MEM_M score enters a
                    // sum.
                    double multiSum = cpu1M + cpu2M + cacheM + piM + sinM + tanM + cosM + memM;

                    // The same split as in the stages: multi_erg is written only when
                    // multi-threaded stages ran.
                    if (ThreadCount > 1)
                    {
                        SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                        SetLabelFromThread(multi_erg, Convert.ToString(Math.Round(multiSum, 0)));
                    }
                    else if (ThreadCount < 2)
                    {
                        SetLabelFromThread(single_erg, Convert.ToString(Math.Round(singleSum, 0)));
                    }

                    // The total is the single sum plus the multi sum, for example 2000 + 9000
                    // shows 11000. With one logical processor the multi sum is whatever the multi
                    // boxes' text parses to.
                    SetLabelFromThread(total_erg, Convert.ToString(Math.Round(singleSum + multiSum, 0)));

                    // Adds all sixteen kernel times, including zeit8 of the last stage, which
                    // MEM_M did not add.
                    SetLabelFromThread(label9, "    Methode Time: " + Math.Round(zeit1 + zeit2 + zeit3 + zeit4 + zeit5 + zeit6 + zeit7
                    + zeit8 + zeit9 + zeit10 + zeit11 + zeit12 + zeit13 + zeit14 + zeit15 + zeit16, 1) + " s");

                    // Stopping the clock here freezes the time shown by the next call.
                    totalTime.Stop();

                    // Hiding the stop item must happen on the UI thread; Invoke waits until it is
                    // done, so the next call sees it hidden.
                    Invoke((MethodInvoker)delegate { stopToolStripMenuItem1.Visible = false; });
                    // One marshalled call writes the final time and re-enables the top menu item,
                    // whose text is still Reset, and the screenshot item.
                    SetLabelAndToolStripMenuItemFromThread(label14, sTARTToolStripMenuItems, screenshotToolStripMenuItem, "Start/Finish Time: " + Math.Round(totalTime.Elapsed.TotalSeconds, 1) + " s");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Multi-threaded CPU1 worker. It runs rounds of an integer subtract, add, multiply and
        /// divide loop and reports each round to the shared progress counter on the UI thread. At
        /// the end it writes its total elapsed seconds to label23 for CPU1_M.
        /// </summary>
        public void CPU1_M_Worker()
        {
            //Eigene Uhren je Thread, denn mehrere Threads laufen gleichzeitig in dieser Methode
            Stopwatch testTime = new Stopwatch();
            // Local stopwatches give each concurrent thread its own timing; the form's fields are
            // left to the single-threaded workers.
            Stopwatch methodTime = new Stopwatch();
            //Uhr starten
            testTime.Start();

            // Each worker runs the full round count, so with 4 threads and 1000 rounds the stage
            // performs 4000 rounds in all.
            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                int zahl = 0;
                int zahl2 = 150000;
                int t = zahl;
                // times is incremented before use, so the divisor runs from 1 to 150000 and is
                // never zero. t starts at 0 and stays 0, since 0 - 1 + 1 = 0, 0 * 1 = 0 and 0 / 1
                // = 0.
                for (int times = zahl; times < zahl2; )
                {
                    times++;
                    t -= times;
                    t += times;
                    t *= times;
                    t /= times;
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit1 = methodTime.Elapsed.TotalSeconds;


                // Invoke runs the block on the UI thread and waits for it, with thisLock held
                // meanwhile, so updates from all workers go one at a time.
                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    // zahl1 is the round counter for the whole stage; all workers share it and the
                    // stage resets it to 0 afterwards.
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // The percent counts rounds from every worker. With 1000 rounds and 4 threads,
                    // 2000 reported rounds is 50 %.
                    double percent = (done * 100) / (rounds * ThreadCount);
                    CPU1_M_Score.Text = Math.Round(percent, 0) + " %";
                    // The box reads 100 % once the rounded percent reaches 100; Math.Round's
                    // default to-even rounding already gives that at 99.5. Together with a hidden
                    // stop item, which during a run only the Stop handler causes, this clears
                    // every result and returns the menu to Benchmark.
                    if (CPU1_M_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        // Setting the text back to Benchmark also tells Stop's cleanup thread that
                        // the form is already reset.
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // Each worker writes its own elapsed time here. The stage reads label23 only after all
            // joins, so the value it sees is from the worker whose write ran last.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Multi-threaded counting worker. Each round it increments an int from 0 to 3,000,000 and
        /// then reports progress into CPU2_M_Score. At the end it publishes its elapsed seconds in
        /// label23.
        /// </summary>
        public void CPU2_M_Worker()
        {
            //Eigene Uhren je Thread, denn mehrere Threads laufen gleichzeitig in dieser Methode
            Stopwatch testTime = new Stopwatch();
            Stopwatch methodTime = new Stopwatch();
            //Uhr starten
            testTime.Start();
            
            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                int zahl = 0;
                // The loop runs exactly 3,000,000 additions per round.
                while (zahl < 3000000)
                {
                    zahl += 1;
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit2 = methodTime.Elapsed.TotalSeconds;


                // Same locked, synchronous progress update as the other workers, here on the CPU2
                // multi box.
                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // Very slow preset with 2 threads: 110000 rounds in all, so each reported
                    // round moves the display by under a thousandth of a percent.
                    double percent = (done * 100) / (rounds * ThreadCount);
                    CPU2_M_Score.Text = Math.Round(percent, 0) + " %";
                    // Same reset rule as the other workers, keyed on this test's own box.
                    if (CPU2_M_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // CPU2_M reads this after joining every worker.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Multi-threaded matrix worker. Each round it allocates three fresh 40 by 40 double
        /// matrices, fills two of them and runs a triple loop of 64000 multiply steps. It then
        /// reports progress to CACHE_M_Score.
        /// </summary>
        public void CACHE_M_Worker()
        {
            //Eigene Uhren je Thread, denn mehrere Threads laufen gleichzeitig in dieser Methode
            Stopwatch testTime = new Stopwatch();
            Stopwatch methodTime = new Stopwatch();
            //Uhr starten
            testTime.Start();

            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                int matrixSize = 40;

                // Three 1600-element arrays per round, allocated inside the timed part, so
                // allocation counts toward zeit3.
                double[,] a = new double[matrixSize, matrixSize];
                double[,] b = new double[matrixSize, matrixSize];
                double[,] c = new double[matrixSize, matrixSize];

                // a holds x + y and b holds x - y, for example a[2, 3] = 5 and b[2, 3] = -1.
                for (int x = 0; x < matrixSize; x++)
                    for (int y = 0; y < matrixSize; y++)
                    {
                        a[x, y] = x + y;
                        b[x, y] = x - y;
                    }

                // Each step writes (a[z,x] * b[x,y]) to the fourth power into c[z,y], overwriting
                // the result for the previous x. c[z,y] therefore ends as ((z + 39) * (39 - y))^4;
                // with z = 0 and y = 38 that is 39^4 = 2313441.
                for (int z = 0; z < matrixSize; z++)
                    for (int y = 0; y < matrixSize; y++)
                        for (int x = 0; x < matrixSize; x++)
                            c[z, y] = a[z, x] * b[x, y]
                                        * a[z, x] * b[x, y]
                                        * a[z, x] * b[x, y]
                                        * a[z, x] * b[x, y];

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit3 = methodTime.Elapsed.TotalSeconds;


                // Progress for the matrix test goes through the same lock and UI-thread block.
                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // With 5000 rounds on 8 threads, 40000 updates make 100 %.
                    double percent = (done * 100) / (rounds * ThreadCount);
                    CACHE_M_Score.Text = Math.Round(percent, 0) + " %";
                    if (CACHE_M_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // CACHE_M reads this once every worker has joined.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Multi-threaded series worker. Each round it subtracts and adds reciprocals in turn over
        /// a new block of denominators, then reports to PI_M_Score.
        /// </summary>
        public void PI_M_Worker()
        {
            //Eigene Uhren je Thread, denn mehrere Threads laufen gleichzeitig in dieser Methode
            Stopwatch testTime = new Stopwatch();
            Stopwatch methodTime = new Stopwatch();
            //Uhr starten
            testTime.Start();
            
            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();


                // Initial Value
                double pi = 1.0;
                // operation starts true, so the first term is subtracted from the starting value
                // 1.0.
                bool operation = true;
                // Round g covers denominators below 600000 * (g + 1). Round 0 starts at 3 and
                // later rounds start at 600000 * g.
                double maxpi = 600000 * (1 + g);
                //Leibnitz
                for (double i2 = (g == 0) ? 3 : 600000 * g; i2 < maxpi; i2 += 3)
                {
                    // operation flips on every step, so 1/3 is subtracted, 1/6 added, 1/9
                    // subtracted, and so on. Round 0 has 199999 terms (3 to 599997) and round 1
                    // has 200000 (600000 to 1199997).
                    if (operation)
                        pi -= 1 / i2;
                    else
                        pi += 1 / i2;
                    operation = !operation;
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit4 = methodTime.Elapsed.TotalSeconds;


                // Progress for the series test, under the shared lock.
                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // Fast preset with 2 threads: 2000 updates reach 100 %, so each one adds 0.05
                    // %.
                    double percent = (done * 100) / (rounds * ThreadCount);
                    PI_M_Score.Text = Math.Round(percent, 0) + " %";
                    if (PI_M_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // PI_M reads this after joining all series workers.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Multi-threaded sine worker. Each round it tests 40000 grid points with Math.Sin, then
        /// reports progress to SIN_M_Score.
        /// </summary>
        public void SIN_M_Worker()
        {
            //Eigene Uhren je Thread, denn mehrere Threads laufen gleichzeitig in dieser Methode
            Stopwatch testTime = new Stopwatch();
            Stopwatch methodTime = new Stopwatch();
            //Uhr starten
            testTime.Start();

            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                // A 200 by 200 grid gives 40000 evaluations per round.
                int cW = 200;
                // One brush is created per round inside the timed section, so creating it counts
                // toward zeit5.
                System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Silver);
                for (int x = 0; x < cW; x++)
                {
                    for (int y = 0; y < cW; y++)
                    {
                        // x * y / 30 is integer division before the conversion to double, so the
                        // argument is a whole number. x = 5 and y = 7 give 35 / 30 = 1, and
                        // Math.Sin(1) ≈ 0.84 > 0 leads to the Dispose call.
                        if (Math.Sin((x * y / 30)) > 0)
                        {
                            brush.Dispose();
                        }
                    }
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit5 = methodTime.Elapsed.TotalSeconds;


                // Progress for the sine test, under the shared lock.
                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // Standard preset with 4 threads: 20000 updates make 100 %.
                    double percent = (done * 100) / (rounds * ThreadCount);
                    SIN_M_Score.Text = Math.Round(percent, 0) + " %";
                    if (SIN_M_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // SIN_M reads this after joining.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Multi-threaded tangent worker. It runs the same grid loop as the sine worker but with
        /// Math.Tan, then reports to TAN_M_Score.
        /// </summary>
        public void TAN_M_Worker()
        {
            //Eigene Uhren je Thread, denn mehrere Threads laufen gleichzeitig in dieser Methode
            Stopwatch testTime = new Stopwatch();
            Stopwatch methodTime = new Stopwatch();
            //Uhr starten
            testTime.Start();

            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                // The grid is 200 by 200, the same as the sine test.
                int cW = 200;
                System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Silver);
                for (int x = 0; x < cW; x++)
                {
                    for (int y = 0; y < cW; y++)
                    {
                        // The argument is again a whole number. x = 2 and y = 30 give 60 / 30 = 2,
                        // and tan(2) ≈ -2.19, so that point leaves the brush alone.
                        if (Math.Tan((x * y / 30)) > 0)
                        {
                            brush.Dispose();
                        }
                    }
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit6 = methodTime.Elapsed.TotalSeconds;


                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // Slow preset with 2 threads: 23000 updates make 100 %.
                    double percent = (done * 100) / (rounds * ThreadCount);
                    TAN_M_Score.Text = Math.Round(percent, 0) + " %";
                    if (TAN_M_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // TAN_M reads this after joining.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Multi-threaded cosine worker. It runs the same grid loop with Math.Cos on a smaller
        /// grid, then reports to COS_M_Score.
        /// </summary>
        public void COS_M_Worker()
        {
            //Eigene Uhren je Thread, denn mehrere Threads laufen gleichzeitig in dieser Methode
            Stopwatch testTime = new Stopwatch();
            Stopwatch methodTime = new Stopwatch();
            //Uhr starten
            testTime.Start();

            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                // A 175 by 175 grid gives 30625 evaluations per round, fewer than the sine and
                // tangent tests.
                int cW = 175;
                System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Silver);
                for (int x = 0; x < cW; x++)
                {
                    for (int y = 0; y < cW; y++)
                    {
                        // x = 0 gives cos(0) = 1 > 0. x = 10 and y = 6 give 60 / 30 = 2 and cos(2)
                        // ≈ -0.42, which does not pass the test.
                        if (Math.Cos((x * y / 30)) > 0)
                        {
                            brush.Dispose();
                        }
                    }
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit7 = methodTime.Elapsed.TotalSeconds;


                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // Very slow preset with 4 threads: 220000 updates make 100 %.
                    double percent = (done * 100) / (rounds * ThreadCount);
                    COS_M_Score.Text = Math.Round(percent, 0) + " %";
                    if (COS_M_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // COS_M reads this after joining.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Multi-threaded string worker. It builds an 18000-character source string once, then each
        /// round empties one StringBuilder and appends that string 500 times. Progress is reported
        /// against memRounds.
        /// </summary>
        public void MEM_M_Worker()
        {
            //Eigene Uhren je Thread, denn mehrere Threads laufen gleichzeitig in dieser Methode
            Stopwatch testTime = new Stopwatch();
            Stopwatch methodTime = new Stopwatch();
            //Uhr starten
            testTime.Start();

            // 500 copies of a 36-character text are joined by repeated concatenation. testTime
            // already runs here, so the build counts toward label23, while methodTime and zeit8
            // start only with the rounds.
            string appendText = "";
            for (int q = 0; q < 500; q++)
            {
                appendText += "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            }
            // One builder is reused across rounds rather than created per round.
            StringBuilder sb = new StringBuilder();
            // Runs memRounds times, a fifth of the other tests' rounds.
            for (int z = 0; z < memRounds; z++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                //Wie oft in String speichern
                int nzahl = 500;
                // Setting Length to 0 empties the builder at the start of each round, so each
                // round appends 500 × 18000 = 9,000,000 characters.
                sb.Length = 0;
                for (int i = 0; i < nzahl; i++)
                {
                    //type:= String     
                    sb.Append(appendText);
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit8 = methodTime.Elapsed.TotalSeconds;


                // Progress for the string test, under the shared lock.
                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // The divisor uses memRounds. The fast preset with 4 threads gives 200 × 4 =
                    // 800 updates for 100 %.
                    double percent = (done * 100) / (memRounds * ThreadCount);
                    MEM_M_Score.Text = Math.Round(percent, 0) + " %";
                    if (MEM_M_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // MEM_M reads this after joining.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Single-threaded CPU1 worker with the same kernel as CPU1_M_Worker. It uses the form's
        /// shared stopwatches and resets both first, so leftovers from the previous single-threaded
        /// test do not count.
        /// </summary>
        public void CPU1_S_Worker()
        {
            //Uhr zurückstellen
            testTime.Reset();
            // Without this reset, methodTime would carry the previous single-threaded test's
            // kernel time into zeit9.
            methodTime.Reset();
            //Uhr starten
            testTime.Start();

            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                int zahl = 0;
                int zahl2 = 150000;
                int t = zahl;
                // The same loop as the multi-threaded version: the divisor runs 1 to 150000 and t
                // stays 0.
                for (int times = zahl; times < zahl2; )
                {
                    times++;
                    t -= times;
                    t += times;
                    t *= times;
                    t /= times;
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit9 = methodTime.Elapsed.TotalSeconds;


                // Progress goes through the same lock and UI-thread block even with one worker.
                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // The percent is over rounds alone since only one worker runs: 250 of 1000
                    // rounds shows 25 %.
                    double percent = (done * 100) / (rounds);
                    CPU1_S_Score.Text = Math.Round(percent, 0) + " %";
                    if (CPU1_S_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // CPU1_S reads this back right after the join.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Single-threaded counting worker on the shared stopwatches. It runs the same
        /// 3,000,000-step loop per round as CPU2_M_Worker.
        /// </summary>
        public void CPU2_S_Worker()
        {
            //Uhr zurückstellen
            testTime.Reset();
            // The reset keeps CPU1_S's kernel time out of zeit10.
            methodTime.Reset();
            //Uhr starten
            testTime.Start();

            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                int zahl = 0;
                // 3,000,000 increments per round.
                while (zahl < 3000000)
                {
                    zahl += 1;
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit10 = methodTime.Elapsed.TotalSeconds;


                // Progress for the single-threaded counting test.
                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // Standard preset: 5000 rounds, so each round adds 0.02 %.
                    double percent = (done * 100) / (rounds);
                    CPU2_S_Score.Text = Math.Round(percent, 0) + " %";
                    if (CPU2_S_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // CPU2_S reads this back after its join.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Single-threaded matrix worker with the same 40 by 40 kernel as CACHE_M_Worker, timed on
        /// the shared stopwatches.
        /// </summary>
        public void CACHE_S_Worker()
        {
            //Uhr zurückstellen
            testTime.Reset();
            // The reset keeps earlier single-threaded kernel times out of zeit11.
            methodTime.Reset();
            //Uhr starten
            testTime.Start();

            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                // Three fresh 40 by 40 matrices are allocated inside the timed part each round.
                int matrixSize = 40;

                double[,] a = new double[matrixSize, matrixSize];
                double[,] b = new double[matrixSize, matrixSize];
                double[,] c = new double[matrixSize, matrixSize];

                for (int x = 0; x < matrixSize; x++)
                    for (int y = 0; y < matrixSize; y++)
                    {
                        a[x, y] = x + y;
                        b[x, y] = x - y;
                    }

                // 64000 fourth-power products per round; c[z,y] ends as ((z + 39) * (39 - y))^4.
                for (int z = 0; z < matrixSize; z++)
                    for (int y = 0; y < matrixSize; y++)
                        for (int x = 0; x < matrixSize; x++)
                            c[z, y] = a[z, x] * b[x, y]
                                        * a[z, x] * b[x, y]
                                        * a[z, x] * b[x, y]
                                        * a[z, x] * b[x, y];

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit11 = methodTime.Elapsed.TotalSeconds;


                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // Slow preset: 11500 rounds, so 115 rounds make 1 %.
                    double percent = (done * 100) / (rounds);
                    CACHE_S_Score.Text = Math.Round(percent, 0) + " %";
                    if (CACHE_S_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // CACHE_S reads this after the join.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Single-threaded series worker with the same reciprocal sum as PI_M_Worker, timed on the
        /// shared stopwatches.
        /// </summary>
        public void PI_S_Worker()
        {
            //Uhr zurückstellen
            testTime.Reset();
            // The reset keeps earlier single-threaded kernel times out of zeit12.
            methodTime.Reset();
            //Uhr starten
            testTime.Start();
            
            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();


                // Initial Value
                double pi = 1.0;
                bool operation = true;
                // The upper bound grows by 600000 each round: 600000, 1200000, 1800000 for rounds
                // 0 to 2.
                double maxpi = 600000 * (1 + g);
                //Leibnitz
                for (double i2 = (g == 0) ? 3 : 600000 * g; i2 < maxpi; i2 += 3)
                {
                    // The sign alternates per term: -1/3, +1/6, -1/9 in round 0.
                    if (operation)
                        pi -= 1 / i2;
                    else
                        pi += 1 / i2;
                    operation = !operation;
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit12 = methodTime.Elapsed.TotalSeconds;


                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // Fast preset: 1000 rounds, so each round adds 0.1 %.
                    double percent = (done * 100) / (rounds);
                    PI_S_Score.Text = Math.Round(percent, 0) + " %";
                    if (PI_S_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // PI_S reads this after the join.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Single-threaded sine worker: 40000 Math.Sin evaluations per round on the shared
        /// stopwatches.
        /// </summary>
        public void SIN_S_Worker()
        {
            //Uhr zurückstellen
            testTime.Reset();
            // The reset keeps earlier single-threaded kernel times out of zeit13.
            methodTime.Reset();
            //Uhr starten
            testTime.Start();

            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                // Grid edge 200, the same as the multi-threaded sine test.
                int cW = 200;
                System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Silver);
                for (int x = 0; x < cW; x++)
                {
                    for (int y = 0; y < cW; y++)
                    {
                        // The argument is a whole number from integer division. x = 3 and y = 20
                        // give 2, and sin(2) ≈ 0.91 > 0.
                        if (Math.Sin((x * y / 30)) > 0)
                        {
                            brush.Dispose();
                        }
                    }
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit13 = methodTime.Elapsed.TotalSeconds;


                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // Very slow preset: 55000 rounds, so 550 rounds make 1 %.
                    double percent = (done * 100) / (rounds);
                    SIN_S_Score.Text = Math.Round(percent, 0) + " %";
                    if (SIN_S_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // SIN_S reads this after the join.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Single-threaded tangent worker: 40000 Math.Tan evaluations per round on the shared
        /// stopwatches.
        /// </summary>
        public void TAN_S_Worker()
        {
            //Uhr zurückstellen
            testTime.Reset();
            // The reset keeps earlier single-threaded kernel times out of zeit14.
            methodTime.Reset();
            //Uhr starten
            testTime.Start();

            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                int cW = 200;
                System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Silver);
                for (int x = 0; x < cW; x++)
                {
                    for (int y = 0; y < cW; y++)
                    {
                        // x = 1 and y = 29 give 29 / 30 = 0, and tan(0) = 0 is not above 0.
                        if (Math.Tan((x * y / 30)) > 0)
                        {
                            brush.Dispose();
                        }
                    }
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit14 = methodTime.Elapsed.TotalSeconds;


                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // Progress for the tangent test over rounds alone.
                    double percent = (done * 100) / (rounds);
                    TAN_S_Score.Text = Math.Round(percent, 0) + " %";
                    if (TAN_S_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // TAN_S reads this after the join.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Single-threaded cosine worker: 30625 Math.Cos evaluations per round on the shared
        /// stopwatches.
        /// </summary>
        public void COS_S_Worker()
        {
            //Uhr zurückstellen
            testTime.Reset();
            // The reset keeps earlier single-threaded kernel times out of zeit15.
            methodTime.Reset();
            //Uhr starten
            testTime.Start();

            for (int g = 0; g < rounds; g++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                // Grid edge 175, the same as the multi-threaded cosine test.
                int cW = 175;
                System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Silver);
                for (int x = 0; x < cW; x++)
                {
                    for (int y = 0; y < cW; y++)
                    {
                        // x = 6 and y = 5 give 30 / 30 = 1, and cos(1) ≈ 0.54 > 0.
                        if (Math.Cos((x * y / 30)) > 0)
                        {
                            brush.Dispose();
                        }
                    }
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit15 = methodTime.Elapsed.TotalSeconds;


                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // Progress for the cosine test over rounds alone.
                    double percent = (done * 100) / (rounds);
                    COS_S_Score.Text = Math.Round(percent, 0) + " %";
                    if (COS_S_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // COS_S reads this after the join.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Single-threaded string worker with the same 18000-character source and 500 appends per
        /// round as MEM_M_Worker, counted against memRounds.
        /// </summary>
        public void MEM_S_Worker()
        {
            //Uhr zurückstellen
            testTime.Reset();
            // The reset keeps earlier single-threaded kernel times out of zeit16.
            methodTime.Reset();
            //Uhr starten
            testTime.Start();

            // The source string is built after testTime starts, so it counts toward label23 but
            // not toward zeit16.
            string appendText = "";
            for (int q = 0; q < 500; q++)
            {
                appendText += "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            }
            // A single builder is reused for every round.
            StringBuilder sb = new StringBuilder();
            for (int z = 0; z < memRounds; z++)
            {
                //Laufzeit wird gemessen
                methodTime.Start();

                //Wie oft in String speichern
                int nzahl = 500;
                // Emptied each round, so every round appends 9,000,000 characters.
                sb.Length = 0;
                for (int i = 0; i < nzahl; i++)
                {
                    //type:= String     
                    sb.Append(appendText);
                }

                //Stopuhr
                methodTime.Stop();

                //Laufzeit aus
                zeit16 = methodTime.Elapsed.TotalSeconds;


                lock (this.thisLock) Invoke((MethodInvoker)delegate
                {
                    double done = Convert.ToDouble(zahl1.Text) + 1;
                    SetLabelFromThread(zahl1, Convert.ToString(done));
                    // The divisor is memRounds. The standard preset gives 5000 / 5 = 1000 rounds,
                    // so each round adds 0.1 %.
                    double percent = (done * 100) / (memRounds);
                    MEM_S_Score.Text = Math.Round(percent, 0) + " %";
                    if (MEM_S_Score.Text == "100 %" && stopToolStripMenuItem1.Visible == false)
                    {
                        sTARTToolStripMenuItems.Enabled = true;
                        sTARTToolStripMenuItems.Text = "Benchmark";
                        label2.Text = " ";
                        label9.Text = " ";
                        label14.Text = " ";
                        CPU1_M_Score.Text = "0";
                        CPU2_M_Score.Text = "0";
                        CACHE_M_Score.Text = "0";
                        PI_M_Score.Text = "0";
                        SIN_M_Score.Text = "0";
                        TAN_M_Score.Text = "0";
                        COS_M_Score.Text = "0";
                        MEM_M_Score.Text = "0";

                        CPU1_S_Score.Text = "0";
                        CPU2_S_Score.Text = "0";
                        CACHE_S_Score.Text = "0";
                        PI_S_Score.Text = "0";
                        SIN_S_Score.Text = "0";
                        TAN_S_Score.Text = "0";
                        COS_S_Score.Text = "0";
                        MEM_S_Score.Text = "0";

                        total_erg.Text = "0";
                        single_erg.Text = "0";
                        multi_erg.Text = "0";
                        this.Text = "BelnoRel CPU-Mark";
                    }
                });
            }
            //Stopuhr
            testTime.Stop();

            // MEM_S reads this after the join.
            SetLabelFromThread(label23, Convert.ToString(testTime.Elapsed.TotalSeconds));
            //Speicher freigeben
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        // Screenshot-Funktion
        private void screenshotToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Renders the form into a bitmap of its full outer size, asks for a file name with a
            // PNG filter and saves there. Cancelling the dialog saves nothing, and any exception
            // shows a generic error box.
            try
            {
                // Both the bitmap and the dialog are disposed by their using blocks, also when
                // Save throws.
                using (Bitmap bm = new Bitmap(this.Width, this.Height))
                {
                    // DrawToBitmap paints the form and its child controls into the bitmap starting
                    // at the top-left corner.
                    this.DrawToBitmap(bm, new Rectangle(0, 0, this.Width, this.Height));

                    using (SaveFileDialog xDialog = new SaveFileDialog())
                    {
                        xDialog.Filter = "PNG (*.png*) |*.png";

                        // Only the OK result saves; any other result leaves the method without a
                        // message.
                        if (xDialog.ShowDialog() == DialogResult.OK)
                        {
                            bm.Save(xDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);

                            MessageBox.Show("Screenshot wurde erfolgreich gespeichert!");
                        }
                    }
                }
            }
            catch
            {
                // A failure anywhere above, including the dialog or the save, ends here.
                MessageBox.Show("Ein Fehler ist aufgetreten!");
            }
        }

        // Reset
        private void sTARTToolStripMenuItems_Click_1(object sender, EventArgs e)
        {
            // Handler for the top menu item, which doubles as Reset. It acts only when its text is
            // Reset: it hides the stop item, disables the screenshot, re-enables the link and
            // zeroes every score and sum. With the text Benchmark the click does nothing and the
            // dropdown items start runs.
            try
            {
                // During a run the item is disabled, so this text test is reached after Finish, or
                // from the Stop cleanup, which sets the text to Reset just before calling here.
                if (sTARTToolStripMenuItems.Text == "Reset")
                {
                    // Hidden again so the next run's workers start from the same state as after
                    // Load.
                    stopToolStripMenuItem1.Visible = false;
                    screenshotToolStripMenuItem.Enabled = false;
                    linkLabel1.Enabled = true;
                    // Back to Benchmark so the preset handlers accept the next start.
                    sTARTToolStripMenuItems.Text = "Benchmark";
                    label2.Text = " ";
                    label9.Text = " ";
                    label14.Text = " ";
                    CPU1_M_Score.Text = "0";
                    CPU2_M_Score.Text = "0";
                    CACHE_M_Score.Text = "0";
                    PI_M_Score.Text = "0";
                    SIN_M_Score.Text = "0";
                    TAN_M_Score.Text = "0";
                    COS_M_Score.Text = "0";
                    MEM_M_Score.Text = "0";

                    CPU1_S_Score.Text = "0";
                    CPU2_S_Score.Text = "0";
                    CACHE_S_Score.Text = "0";
                    PI_S_Score.Text = "0";
                    SIN_S_Score.Text = "0";
                    TAN_S_Score.Text = "0";
                    COS_S_Score.Text = "0";
                    MEM_S_Score.Text = "0";

                    total_erg.Text = "0";
                    single_erg.Text = "0";
                    multi_erg.Text = "0";
                    // Restores the window title to its default text.
                    this.Text = "BelnoRel CPU-Mark";
                }
            }
            catch
            {
            }
        }

        // Start Website
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts a process for a fixed web address and leaves it to the shell to open it.
            System.Diagnostics.Process.Start("http://benchmark-home.example/Mr.HCPU-Mark.html");
        }

        /// <summary>
        /// Returns the Caption of the first Win32_OperatingSystem instance found through WMI. It
        /// returns null when the query yields nothing or any WMI call throws.
        /// </summary>
        public static string OS()
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher(
                   new ManagementScope(),
                   new ObjectQuery("select * from Win32_OperatingSystem")))
                using (var infos = searcher.Get())
                {
                    foreach (var info in infos)
                    {
                        // The using disposes that ManagementObject as the return leaves the block.
                        using (info)
                            return info["Caption"].ToString();
                    }
                }
                // Reached only when the collection is empty.
                return null;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same query as OS, but returns OSArchitecture. Load joins both with a space, and a null
        /// turns into an empty string there.
        /// </summary>
        public static string OSBIT()
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher(
                   new ManagementScope(),
                   new ObjectQuery("select * from Win32_OperatingSystem")))
                using (var infos = searcher.Get())
                {
                    foreach (var info in infos)
                    {
                        using (info)
                            return info["OSArchitecture"].ToString();
                    }
                }
                return null;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads NumberOfCores from the first Win32_Processor instance only, so on a machine with
        /// several physical processors the value covers one of them. Returns null when there is no
        /// result or an error.
        /// </summary>
        public static string Cores()
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher(
                   new ManagementScope(),
                   new ObjectQuery("select * from Win32_Processor")))
                using (var infos = searcher.Get())
                {
                    foreach (var info in infos)
                    {
                        using (info)
                            return info["NumberOfCores"].ToString();
                    }
                }
                return null;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads NumberOfLogicalProcessors of the first processor, or null when there is no result
        /// or an error. The value is only displayed; the benchmark itself uses
        /// Environment.ProcessorCount.
        /// </summary>
        public static string Threads()
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher(
                   new ManagementScope(),
                   new ObjectQuery("select * from Win32_Processor")))
                using (var infos = searcher.Get())
                {
                    foreach (var info in infos)
                    {
                        using (info)
                            return info["NumberOfLogicalProcessors"].ToString();
                    }
                }
                return null;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        // Beim Start des Programms
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Load-time setup. The screenshot item stays disabled and the stop item hidden until a
            // run needs them, then the information boxes are filled from WMI and the registry.
            screenshotToolStripMenuItem.Enabled = false;
            stopToolStripMenuItem1.Visible = false;
            //Prüfe Betriebssystem und Bit  
            textBox1.Text = OS() + " " + OSBIT();
            //Prüfe CPU
            Microsoft.Win32.RegistryKey key;
            // Opens the key for processor 0 read-only; both the name and the clock value are read
            // from it before it is closed.
            key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0", false);
            string name = key.GetValue("ProcessorNameString").ToString();
            textBox2.Text = name;
            // The ~MHz value is shown as stored with the suffix appended.
            string speed = key.GetValue("~MHz").ToString();
            textBox5.Text = speed + " Mhz";
            key.Close();
            //Prüfe CPUCores
            textBox3.Text = Cores();
            //Prüfe CPUThreads
            textBox4.Text = Threads();
        }

        // Start Benchmark
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Fast preset. It starts only when the top item reads Benchmark, so a second start
            // during a run does nothing. It restarts the run clock, locks the menu, sets the
            // factors 800, 800, 625, 625, 800, 800, 800 and 600 with 1000 rounds, and launches
            // CPU1_S.
            try
            {
                if (sTARTToolStripMenuItems.Text == "Benchmark")
                {
                    //Uhr zurückstellen
                    totalTime.Reset();
                    //Uhr starten
                    totalTime.Start();

                    // Showing the stop item also keeps the workers' 100 % check from resetting the
                    // form during a normal run.
                    stopToolStripMenuItem1.Visible = true;
                    label2.Text = "Fast";
                    linkLabel1.Enabled = false;
                    // Disabled and renamed Reset together: Finish re-enables it, and the Reset
                    // handler checks for this text.
                    sTARTToolStripMenuItems.Enabled = false;
                    sTARTToolStripMenuItems.Text = "Reset";
                    // The progress counter starts at 0 for the first stage.
                    zahl1.Text = "0";
                    // Factors are assigned before the first stage starts; the stages read them
                    // only after their workers finish.
                    umrechnung1 = 800;
                    umrechnung2 = 800;
                    umrechnung3 = 625;
                    umrechnung4 = 625;
                    umrechnung5 = 800;
                    umrechnung6 = 800;
                    umrechnung7 = 800;
                    umrechnung8 = 600;
                    // rounds is set before CPU1_S starts, since the workers read it in their loop
                    // condition.
                    int zahl2 = 1000;
                    rounds = zahl2;
                    // 1000 / 5 = 200 string-building rounds.
                    memRounds = zahl2/5;
                    // Stored in hauptThread so Stop can abort the first stage.
                    hauptThread = new Thread(CPU1_S); //Neuen Thread erstellen
                    hauptThread.Start(); //Neuen Thread starten
                }
            }
            catch
            {
            }
        }

        // Start Benchmark
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Standard preset: the same steps as the fast one, with factors 750, 750, 525, 525,
            // 750, 750, 750 and 500.
            try
            {
                if (sTARTToolStripMenuItems.Text == "Benchmark")
                {
                    //Uhr zurückstellen
                    totalTime.Reset();
                    //Uhr starten
                    totalTime.Start();

                    stopToolStripMenuItem1.Visible = true;
                    label2.Text = "Standard";
                    linkLabel1.Enabled = false;
                    sTARTToolStripMenuItems.Enabled = false;
                    sTARTToolStripMenuItems.Text = "Reset";
                    zahl1.Text = "0";
                    // Lower factors than fast while rounds grow fivefold, so the same machine
                    // scores lower per second here.
                    umrechnung1 = 750;
                    umrechnung2 = 750;
                    umrechnung3 = 525;
                    umrechnung4 = 525;
                    umrechnung5 = 750;
                    umrechnung6 = 750;
                    umrechnung7 = 750;
                    umrechnung8 = 500;
                    // 5000 rounds for the CPU, cache, pi and trigonometry tests.
                    int zahl2 = 5000;
                    rounds = zahl2;
                    // 5000 / 5 = 1000 string-building rounds.
                    memRounds = zahl2 / 5;
                    hauptThread = new Thread(CPU1_S); //Neuen Thread erstellen
                    hauptThread.Start(); //Neuen Thread starten
                }
            }
            catch
            {
            }
        }

        // Start Benchmark
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Slow preset: factors 700, 700, 425, 425, 700, 700, 700 and 400, otherwise the same
            // steps as the other presets.
            try
            {
                if (sTARTToolStripMenuItems.Text == "Benchmark")
                {
                    //Uhr zurückstellen
                    totalTime.Reset();
                    //Uhr starten
                    totalTime.Start();

                    stopToolStripMenuItem1.Visible = true;
                    label2.Text = "Slow";
                    linkLabel1.Enabled = false;
                    sTARTToolStripMenuItems.Enabled = false;
                    sTARTToolStripMenuItems.Text = "Reset";
                    zahl1.Text = "0";
                    umrechnung1 = 700;
                    umrechnung2 = 700;
                    umrechnung3 = 425;
                    umrechnung4 = 425;
                    umrechnung5 = 700;
                    umrechnung6 = 700;
                    umrechnung7 = 700;
                    umrechnung8 = 400;
                    // 11500 rounds per worker.
                    int zahl2 = 11500;
                    rounds = zahl2;
                    // 11500 / 5 = 2300 string-building rounds.
                    memRounds = zahl2 / 5;
                    hauptThread = new Thread(CPU1_S); //Neuen Thread erstellen
                    hauptThread.Start(); //Neuen Thread starten
                }
            }
            catch
            {
            }
        }

        // Start Benchmark
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Very slow preset: factors 650, 650, 325, 325, 650, 650, 650 and 300, otherwise the
            // same steps.
            try
            {
                if (sTARTToolStripMenuItems.Text == "Benchmark")
                {
                    //Uhr zurückstellen
                    totalTime.Reset();
                    //Uhr starten
                    totalTime.Start();

                    stopToolStripMenuItem1.Visible = true;
                    label2.Text = "Very Slow";
                    linkLabel1.Enabled = false;
                    sTARTToolStripMenuItems.Enabled = false;
                    sTARTToolStripMenuItems.Text = "Reset";
                    zahl1.Text = "0";
                    umrechnung1 = 650;
                    umrechnung2 = 650;
                    umrechnung3 = 325;
                    umrechnung4 = 325;
                    umrechnung5 = 650;
                    umrechnung6 = 650;
                    umrechnung7 = 650;
                    umrechnung8 = 300;
                    // 55000 rounds per worker.
                    int zahl2 = 55000;
                    rounds = zahl2;
                    // 55000 / 5 = 11000 string-building rounds.
                    memRounds = zahl2 / 5;
                    hauptThread = new Thread(CPU1_S); //Neuen Thread erstellen
                    hauptThread.Start(); //Neuen Thread starten
                }
            }
            catch
            {
            }
        }

        // Stop Benchmark
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stop handler. It aborts the current stage thread taken from hauptThread, hides the
            // stop item and shows a waiting text. A background thread then waits for that stage
            // and its workers before resetting the form.
            try
            {
                // Copied into a local so the cleanup thread keeps hold of the aborted stage even
                // if the static field is reassigned later.
                Thread stopped = hauptThread;
                // On the .NET Framework, Abort raises ThreadAbortException in the stage thread. It
                // is raised again after the stage's catch blocks, so the stage never reaches the
                // lines that start the next one. The workers are not aborted and finish their
                // rounds.
                stopped.Abort();
                // A hidden stop item is what the workers' 100 % check looks for, so the last
                // worker update can reset the form itself.
                stopToolStripMenuItem1.Visible = false;
                // This text marks the waiting state; the cleanup thread resets only while it is
                // still shown.
                sTARTToolStripMenuItems.Text = "Wait please...";
                //Nach dem Ende der Threads zurücksetzen, falls keiner bei 100 % die Form zurückgesetzt hat
                new Thread(delegate ()
                {
                    // The joins run on a separate thread because the workers Invoke onto the UI
                    // thread every round, and a UI thread blocked in Join could not serve them.
                    if (stopped.IsAlive) stopped.Join();
                    // workers is the array of the stage that last assigned it; null entries are
                    // skipped.
                    foreach (Thread worker in workers)
                        if (worker != null && worker.IsAlive) worker.Join();
                    // If a worker reached 100 % first, the text is already Benchmark and nothing
                    // more is done.
                    if (sTARTToolStripMenuItems.Text == "Wait please...")
                        Invoke((MethodInvoker)delegate
                        {
                            // The text is set to Reset first because the Reset handler acts only
                            // on that text.
                            sTARTToolStripMenuItems.Text = "Reset";
                            sTARTToolStripMenuItems_Click_1(this, EventArgs.Empty);
                            // Enabled is restored here because the Reset handler does not change
                            // it.
                            sTARTToolStripMenuItems.Enabled = true;
                        });
                }).Start();
            }
            catch
            {
            }
        }
    }
}
