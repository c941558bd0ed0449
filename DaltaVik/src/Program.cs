/*
 * Starts the Windows Forms application with a FormMDI window and routes exceptions from three
 * sources into an error message box: the UI thread, other threads, and Main itself. Each route
 * builds its report with GetExceptionMsg, prefixes a notice and shows it. The handlers are
 * attached before the form is created.
 */
using System;
using System.Windows.Forms;

namespace DaltaVik
{
  static class Program
  {
    [STAThread]
    static void Main()
    {
      try
      {
        // CatchException sends UI-thread exceptions to Application_ThreadException instead of
        // ending the loop, and it must be set before any control is created.
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
        Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
        // This covers exceptions thrown outside the UI message loop, such as on worker threads.
        AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new FormMDI());
      }
      catch (Exception ex)
      {
        string errorMsg = GetExceptionMsg(ex, string.Empty);

        //友好提示
        errorMsg = "系统异常，但不影响数据存储，请重新登陆！\n\n" + errorMsg;

        // This is reached only for exceptions that escape Application.Run without going through
        // the ThreadException handler.
        MessageBox.Show(errorMsg, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// 主线程异常捕获
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
      // If ExceptionObject is not an Exception, the cast gives null and the event args' text is
      // reported instead.
      string errorMsg = GetExceptionMsg(e.ExceptionObject as Exception, e.ToString());

      //友好提示
      errorMsg = "系统异常，但不影响数据存储，请重新登陆！\n\n" + errorMsg;

      MessageBox.Show(errorMsg, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
    {
      // The wait window (FormGifMsg, SleepT) is ended by aborting its thread; under Mono an abort that lands while
      // the window paints or loads comes here, though it is the end that was meant, not an error.
      if (e.Exception is System.Threading.ThreadAbortException) return;
      string errorMsg = GetExceptionMsg(e.Exception, e.ToString());

      //友好提示
      errorMsg = "线程异常，但不影响数据存储，请重新登陆！\n\n" + errorMsg;

      MessageBox.Show(errorMsg, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }


    /// <summary>
    /// If ex is null, backStr replaces the type, message and stack lines, so the report is never
    /// empty of cause.
    /// </summary>
    static string GetExceptionMsg(Exception ex, string backStr)
    {
      System.Text.StringBuilder sbEx = new System.Text.StringBuilder();
      sbEx.AppendLine("****************************KFA异常信息****************************");
      sbEx.AppendLine("【出现时间】：" + System.DateTime.Now.ToString());
      if (ex != null)
      {
        sbEx.AppendLine("【异常类型】：" + ex.GetType().Name);
        sbEx.AppendLine("【异常信息】：" + ex.Message);
        sbEx.AppendLine("【堆栈调用】：" + ex.StackTrace);
      }
      else
      {
        sbEx.AppendLine("【未处理异常】：" + backStr);
      }
      sbEx.AppendLine("***************************************************************");

      return sbEx.ToString();
    }

  }
}
