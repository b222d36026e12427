using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Obsalin.Shared;
using Obsalin.Shared.BaseClass;
using WebView2.DevTools.Dom;
using Microsoft.Web.WebView2.Core;
using AngleSharp;
using Newtonsoft.Json;

namespace Obsalin
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public partial class FrmAllhomesComAu : FrmWithCallBack
    {
        private async void LoadDataList()
        {
            await SetDataList(true);
        }

        private async void FrmAllhomesComAu_Load(object sender, EventArgs e)
        {
            int init = 1;
            try
            {
                Session.Category = Category.Text;
                init = 2;
                string catId = GetCategoryId(Session.Category);
                init = 3;
                var url = UrlUtama + Module1.SERT("㫰", 1781218015) + catId;
                init = 4;
                if (Browser != null)
                {
                    Browser.WebView.Stop();
                    await Browser.NavigateAndWaitAsync(url, 30000);
                }
            }
            catch (Exception ex)
            {
                AddLog(string.Format(Module1.SERT("", 1060726360), init, ex.Message), Module1.SERT("", 410010777), true);
            }
        }
    }
}
