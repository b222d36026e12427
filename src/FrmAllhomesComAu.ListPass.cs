/*
 * Scrapes a paginated listing page in the attached browser and collects lead targets into
 * Session.Targets until Session.TargetLimit is reached or paging ends. Each pass gets XPath or
 * selector strings from App.ProsesCode, which fall back to built-in defaults when empty, and uses
 * them to find the results container, its child entries, and each entry's name and URL. New
 * targets are keyed by the last URL path segment so duplicates are skipped. When more targets are
 * wanted, it finds the pager, works out the next page number, clicks that page's link after a
 * random delay and starts another pass.
 */
using MapsterMapper;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html;
using AngleSharp.Html.Dom;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using WebView2.DevTools.Dom;
using Sunny.UI;
using File = System.IO.File;

namespace Obsalin
{
    public partial class FrmAllhomesComAu : FrmWithCallBack
    {
        /// <summary>
        /// Loops once per result page and returns when results are missing, the limit is reached,
        /// paging fails or an exception is caught.
        /// </summary>
        private async Task ScrapeList()
        {
            // Holds the last stage reached, so a caught exception can be logged as "step:message"
            // to show where it happened.
            int step = 0;

            var dr = new DataList();

            try
            {
                while (true)
                {
                    // Each pass, including the first, waits five seconds before reading the page,
                    // which gives a page opened by a clicked link time to load.
                    await Task.Delay(5000);

                    step = 2;

                    // In development mode App.IsiListKode is called with ToolId before
                    // App.ProsesCode reads the matching code.
                    if (IsDevelopment)
                    {
                        App.IsiListKode(ToolId, 197, @"⢒⢰⢡⢙⢼⢦⢡⢊⢖⢺⢻⢡⢴⢼⢻⢰⢧⢙⢼⢦⢡", "");
                    }

                    var ids = App.ProsesCode(ToolId, @"");

                    if (ids.IsNullOrEmpty())
                    {
                        ids = "";
                    }

                    // A null container means the results list was not found, so the scrape is
                    // stopped rather than retried.
                    var results = await Driver.WaitForXPathAsync(ids);

                    if (results == null)
                    {
                        AddLog("", "禢禅禍禄", true);

                        StopScrape();
                        return;
                    }
                    step = 3;

                    if (IsDevelopment)
                    {
                        App.IsiListKode(ToolId, 197, @"", "");
                    }

                    var childPath = App.ProsesCode(ToolId, "");

                    if (childPath.IsNullOrEmpty())
                    {
                        childPath = "";
                    }

                    var children = await results.XPathAsync(childPath);

                    // A page with no entries also ends the scrape through StopScrape.
                    if (children.Length == 0)
                    {
                        AddLog("", "慚慽慵慼", true);

                        StopScrape();
                        return;
                    }

                    step = 4;

                    foreach (var item in children)
                    {
                        // Once the limit is reached, the remaining entries on the page are
                        // skipped, but the loop still runs over them.
                        if (Session.Targets.Count < Session.TargetLimit)
                        {
                            dr = new DataList();
                            await item.EvaluateFunctionAsync("e=>e.getAttribute('href')");

                            step = 5;

                            if (IsDevelopment)
                            {
                                App.IsiListKode(ToolId, 197, @"", "");
                                App.IsiListKode(ToolId, 197, @"", "");
                            }
                            var namePath = App.ProsesCode(ToolId, "");

                            if (namePath.IsNullOrEmpty())
                            {
                                namePath = "";
                            }
                            var urlPath = App.ProsesCode(ToolId, "ퟝ\uD7FFퟮퟖퟳퟩퟮퟅퟏퟨퟶ");

                            if (urlPath.IsNullOrEmpty())
                            {
                                urlPath = "";
                            }
                            var nameList = await item.XPathAsync(namePath);
                            var urlList = await item.XPathAsync(urlPath);

                            // Only the first XPath match is used for the name and for the URL.
                            if (nameList.Length > 0)
                            {
                                dr.Name = await nameList[0].EvaluateFunctionAsync<string>(@"watas", nameList[0]);
                            }

                            if (urlList.Length != 0 && urlList[0] != null)
                            {
                                dr.Url = await urlList[0].EvaluateFunctionAsync<string>(@"watas", urlList[0]);
                            }

                            step = 7;

                            // Entries without a URL are not added.
                            if (string.IsNullOrEmpty(dr.Url) == false)
                            {
                                step = 8;

                                // For a URL whose path ends in "/listing/123/", the last segment
                                // is "123/", which gives the id "123". A relative or malformed URL
                                // makes new Uri throw, and the catch below handles it.
                                var extId = new Uri(dr.Url).Segments.Last().Trim('/');

                                // An id already present in Session.Targets is not added again, so
                                // listings repeated across pages count once.
                                if (Session.Targets.Count(x => x.ExtId == extId) == 0)
                                {
                                    Session.Targets.Add(new LeadTarget(extId, dr.Name, dr.Url, ToolCode, Session.SearchKeyword));
                                }
                            }
                        }
                    }

                    #region PAGING
                    step = 9;

                    // In debug sessions, logs the page number, the entries found on this page and
                    // the running target total.
                    if (Session.IsDebug)
                    {
                        AddLog(string.Format("", Session.Page, children.Length, Session.Targets.Count), "鴜鴻鴳鴺", true);
                    }

                    step = 11;

                    // Paging happens only while targets are still short of the limit. Otherwise
                    // control falls through to the break below.
                    if (Session.Targets.Count < Session.TargetLimit)
                    {
                        if (IsDevelopment)
                        {
                            App.IsiListKode(ToolId, 197, @"", "");
                        }

                        var pagination1 = App.ProsesCode(ToolId, @"");

                        if (pagination1.IsNullOrEmpty())
                        {
                            pagination1 = "ƜƜǀǃǒǝǨǳǗǒǇǒƞǇǖǀǇǚǗƎƔǃǒǔǚǝǒǇǜǁƞǃǒǔǖƞǑǆǇǇǜǝƔǮ";
                        }

                        step = 12;

                        var nextButton = await Driver.FindElementSafe(pagination1, true);

                        if (nextButton != null)
                        {
                            step = 13;

                            var next = await nextButton.EvaluateFunctionAsync<string>(@"e => e.textContent", nextButton);

                            step = 14;

                            // The button text is read as the current page number. For example, "3"
                            // gives 4. Non-numeric text makes int.Parse throw, which is logged
                            // with step 14.
                            var pg = int.Parse(next) + 1;
                            next = pg.ToString();

                            if (IsDevelopment)
                            {
                                App.IsiListKode(ToolId, 197, @"", "" + next + "圛坡");
                            }

                            step = 15;

                            var pageSelector = App.ProsesCode(ToolId, "");

                            // An empty loaded selector is replaced by a default built around the
                            // next page number.
                            if (pageSelector.IsNullOrEmpty())
                            {
                                pageSelector = "" + next + "ឳ៉";
                            }
                            else if (pageSelector.Contains(@""))
                            {
                                pageSelector = pageSelector.Replace(@"", next);
                            }

                            var pageLink = await Driver.FindElementSafe(pageSelector != null ? pageSelector : "", true);

                            if (pageLink != null)
                            {
                                step = 16;

                                await pageLink.EvaluateFunctionAsync("e=>e.scrollIntoView" + "({ behavior: 'smooth' })");

                                // The random value is multiplied by 3000 milliseconds. For
                                // example, a value of 2 waits six seconds before the click.
                                var waitSecond = new RandomGenerator().RandomNumber(Session.Cfg.IntervalNextPageMin, Session.Cfg.IntervalNextPageMax);

                                await Task.Delay(waitSecond * 3000);

                                await pageLink.EvaluateFunctionAsync("૯પષ\u0AB4પ૯ત૩૦ૣ૩ૡઢણ");

                                // Counts the new page and starts the next pass, which first waits
                                // five seconds for the page to load.
                                Session.Page += 1;

                                continue;
                            }

                            // No link for the next page number means the last page was reached, so
                            // this is logged before the loop ends.
                            AddLog(Sunny.UI.BaseConfig<CT>.Current.LimitResults, "働僪僢僫", true);
                        }
                        else
                        {
                            AddLog(Sunny.UI.BaseConfig<CT>.Current.LimitResults, "幧幀幈幁", true);
                        }
                    }
                    #endregion

                    // Reached when the limit is met or when no further page can be opened.
                    break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown. The method then returns without calling
                // StopScrape.
                AddLog($"{step}:{ex.Message}", "Ⴎ႙႙ႄ႙", true);
            }
        }
    }
}
