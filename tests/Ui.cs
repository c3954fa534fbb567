/*
 * Lets tests act on forms while no message loop runs. Controls are found by name anywhere in a
 * form's tree, and WaitFor pumps pending messages itself.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace Run.Tests
{
    /// <summary>
    /// 在测试线程上操作窗体：按名称找控件、点击按钮、处理消息直到条件成立
    /// </summary>
    static class Ui
    {
        public static Control Find(Form form, string name)
        {
            // Searches nested controls too. A name with no match leaves the array empty, so [0]
            // throws IndexOutOfRangeException.
            return form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string name)
        {
            ((Button)Find(form, name)).PerformClick();
        }

        /// <summary>
        /// 处理窗体消息，直到条件成立或过了 30 秒；返回条件最后的值
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The condition is read once more, so after a timeout the caller asserts on its
            // current value.
            return condition();
        }
    }
}
