using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using log4net;
using System.Drawing;

namespace Valdator.Ixdevik
{
  /// <summary>
  ///	Thread-wrapper for checking the status of printers
  ///	-> Just a minor function in the whole scheme
  ///	-> Quite complex because of thread-handling
  ///
  /// </summary>
  internal class PrinterMonitor
  {
    private static readonly ILog s_log = LogManager.GetLogger("Valdator.Ixdevik.App");
    private Thread m_printerMonitorThread;
    private IEnumerable<Assembly> m_printers;
    private Bitmap m_bmpA4;

    private Random m_random = new Random();
    private bool m_printerOnline = true;

    public PrinterMonitor(IEnumerable<Assembly> printers)
    {
      // When the setting is off, no thread is started, m_printers stays null, and m_printerOnline
      // keeps its initial true.
      if (!Properties.Settings.Default.CheckPrinterOnline)
        return;

      // Start the thread to check whether all printers are online
      m_printers = printers;
      m_printerMonitorThread = new Thread(PrinterMonitorThreadFunction);
      m_printerMonitorThread.Name = "7";
      m_printerMonitorThread.Priority = ThreadPriority.BelowNormal;
      // As a background thread it does not keep the process alive at exit.
      m_printerMonitorThread.IsBackground = true;
      m_printerMonitorThread.Start();
    }

    /// <summary>
    /// Runs once over all printers and then ends. A single driver error marks the monitor offline
    /// for good, because nothing sets the flag back to true.
    /// </summary>
    private void PrinterMonitorThreadFunction()
    {
      // Enumerate through all printers loaded
      foreach (Assembly assembly in m_printers)
      {
        // Initialize the printer - which in fact checks whether the driver is still valid...
        string initError = global::PrinterHelper.CheckValidPrinterDriver(assembly);

        // Is there an error ?
        if (initError != null)
        {
          // Printer is not online !
          m_printerOnline = false;

          // Report initialization error to the exception handler!
          if (Globals.ExceptionHandler != null && Globals.ExceptionHandler.Collector != null)
          {
            Globals.ExceptionHandler.Collector.PrinterInitError(initError);
          }
        }
      }
    }

    /// <summary>
    ///	Uses helper functions to check whether the printer is online
    ///
    /// </summary>
    public bool CanCheckMargins(Model.Document document, Model.Installateur installateur)
    {
      // The flag is written by the monitor thread without locking, so a call made while that
      // thread is still running may see true.
      if (m_printerOnline == false)
      {
        // Report print margin error to the exception handler!
        if (Globals.ExceptionHandler != null && Globals.ExceptionHandler.Collector != null && document != null)
        {
          // A margin error is reported only when a document is given; the method returns false
          // either way.
          Globals.ExceptionHandler.Collector.PrinterMarginError(document.GetMargins(installateur));
        }

        // Printer is not online -> can't do the check
        return false;
      }

      return true;
    }

    /// <summary>
    ///	Replaces the graphics with one drawing on an A4-sized bitmap, clipped to the margin rectangle
    ///
    /// </summary>
    internal void ClipForMargins(ref Graphics g)
    {
      // Checking for margins needs a smaller drawing rectangle...
      if (Utilities.CheckPrinterMargins)
      {
        // A4 margin test
        if (m_bmpA4 == null)
        {
          // Created once and reused by later calls; the clip below covers the whole bitmap.
          m_bmpA4 = new Bitmap(297, 211);
        }
        // Replaces the caller's Graphics, so the caller's drawing goes to the bitmap instead of
        // its original target.
        g = Graphics.FromImage(m_bmpA4);
        g.SetClip(new RectangleF(0, 0, 297, 211));
      }
    }
  }
}
