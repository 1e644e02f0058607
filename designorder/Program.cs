using OpenQA.Selenium;
using OpenQA.Selenium.Edge;
using OpenQA.Selenium.Interactions;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace designorder
{
    class Program
    {

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, Int32 nCmdShow);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetConsoleWindow();

        private const int SW_HIDE = 0;
        private const int SW_SHOW = 5;

        static void KillWebDriver()
        {
            foreach (var p in Process.GetProcesses().Where(pr => pr.ProcessName == "msedgedriver"))
            {
                try
                {
                    p.Kill();

                }
                catch (Exception)
                {
                }
            }
            Process.GetCurrentProcess().Kill();

        }
        static void Main(string[] args)
        {
            try
            {
                var handle = GetConsoleWindow();
                ShowWindow(handle, SW_HIDE);
                if (args.Length == 0)
                {
                    return;
                }
                var imagePath = args[0];
                if (imagePath == string.Empty)
                {

                    return;
                }
                if (!File.Exists(imagePath))
                {
                    return;

                }
                var url = Environment.GetEnvironmentVariable("ORDER_URL") ?? @"https://www.embroidery-shop.example/membership/web/digitizing/order";
                var options = new EdgeOptions()
                {
                    LeaveBrowserRunning = true,
                };
                options.AddExcludedArgument("enable-automation");
                options.AddAdditionalOption("useAutomationExtension", false);
                var driver = new EdgeDriver(EdgeDriverService.CreateDefaultService(), options);
                driver.Manage().Window.Maximize();
                driver.Navigate().GoToUrl(url);
                var el = driver.FindElement(By.Id("cc-button"));
                var action = new Actions(driver);
                action.MoveToElement(el);
                action.Perform();

                driver.FindElement(By.Id("digitizingform-files")).SendKeys(imagePath);

                Thread.Sleep(2000);
                driver.ExecuteScript("alert('Thank your for including your image file.  Please fill out the remaining portion of this form')");
                Thread.Sleep(10000);
                KillWebDriver();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
