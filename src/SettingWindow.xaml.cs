/*
 * Settings window whose constructor can switch the UI thread's culture from the first line of an
 * optional LangTest.txt beside the assembly, before the XAML loads. The window is dragged by
 * left-clicking anywhere on it, and the close button hides it instead of closing it. Three toggle
 * handlers copy each switch's Toggled state into a static flag on GlobalValues.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Threading;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace SDSMARTToolbox
{
    /// <summary>
    /// SettingWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SettingWindow : Window
    {
        public SettingWindow()
        {
            // 语言检测
            if (File.Exists(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\LangTest.txt"))
            {

                // The path is built from the executing assembly's folder, not the working
                // directory, so the file is found however the program is launched.
                using (StreamReader sr = new StreamReader(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\LangTest.txt"))
                {
                    string userLangSetting = sr.ReadLine();
                    // Only the first line is read; an empty file, or a name the system doesn't
                    // recognize after trimming, leaves the system's culture.
                    if (userLangSetting != null)
                    {
                        try
                        {
                            CultureInfo ci = new CultureInfo(userLangSetting.Trim());
                            // CurrentCulture governs number and date formatting while
                            // CurrentUICulture governs resource lookup; both apply only to the
                            // current thread.
                            Thread.CurrentThread.CurrentCulture = ci;
                            Thread.CurrentThread.CurrentUICulture = ci;
                        }
                        catch (CultureNotFoundException)
                        {
                            // Unknown culture name: the system's culture stays
                        }
                    }
                }
            }

            // Runs after the culture is set so that resources loaded by the XAML resolve in the
            // chosen UI culture.
            InitializeComponent();
        }

        // Override Dragging
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove needs the left button to be held down, which is why it is called from this
            // handler.
            DragMove();
        }

        // Close Button
        private void setting_closeBtn_Click(object sender, RoutedEventArgs e)
        {
            // Hiding keeps the instance alive so it can be shown again, because a closed WPF
            // window cannot be reopened.
            this.Hide();
        }

        // 启动后最小化到运行区
        private void toggle_startMin_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Each toggle handler reads Toggled during the mouse-down event and stores it
            // unchanged.
            if (toggle_startMin.Toggled == true)
            {
                GlobalValues.settingMin = true;
            }
            else
            {
                GlobalValues.settingMin = false;
            }
        }
        // 开机自动启动
        private void toggle_autoStart_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (toggle_autoStart.Toggled == true)
            {
                GlobalValues.settingAutoStart = true;

            }
            else
            {
                GlobalValues.settingAutoStart = false;
            }
        }
        // 健康状态检测
        private void toggle_healthNotify_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if(toggle_healthNotify.Toggled == true)
            {
                GlobalValues.settingHealthNotify = true;
            }
            else
            {
                GlobalValues.settingHealthNotify = false;
            }

        }
    }
}
