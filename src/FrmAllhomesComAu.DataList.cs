/*
 * Loads the form's data list by awaiting SetDataList with the flag set to true.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WebView2.DevTools.Dom;
using Microsoft.Web.WebView2.Core;
using AngleSharp;
using Newtonsoft.Json;

namespace Obsalin
{
    public partial class FrmAllhomesComAu : FrmWithCallBack
    {
        /// <summary>
        /// Callers cannot await this async void method, and exceptions from SetDataList go to the
        /// synchronization context.
        /// </summary>
        private async void LoadDataList()
        {
            await SetDataList(true);
        }
    }
}
