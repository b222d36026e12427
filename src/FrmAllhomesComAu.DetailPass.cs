/*
 * Scrape works through a copy of the session's target list, loading each target URL in the
 * embedded browser and reading profile fields (username, name, an ID taken from a link, photo,
 * address, phone) through selectors returned by App.ProsesCode. When the ID link is present, it
 * waits a random interval, follows that link, and may overwrite the phone from the second page. A
 * candidate whose external ID or phone already exists in Result.Datas is logged, removed from
 * Session.Targets and skipped; accepted leads are added to Result, shown in the grid, and the
 * session is saved. Session.IsProcessing is checked between steps, so clearing it ends the run
 * early. After the loop it stops scraping, saves, waits briefly for result rows to finish,
 * navigates back and reports the total.
 */
using Mapster;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;
using WebView2.DevTools.Dom.Extensions;
namespace Obsalin
{
    public partial class FrmAllhomesComAu : FrmWithCallBack
    {
        /// <summary>
        /// Runs the whole detail pass; returning early through any IsProcessing check skips the
        /// stop, save and completion steps at the end, as does an exception.
        /// </summary>
        public async Task Scrape()
        {
            // Step marker updated as the pass advances; it is written into the duplicate-reason
            // logs and the exception log to show where a target was dropped or the run failed.
            int SC = 0;
            Session.LastProcess = "";
            // Holds the URL of the last target visited, which the browser is sent back to once the
            // loop finishes.
            string Link = "";

            try
            {
                SC = 1;
                int count = 0;
                int Total = Session.Targets.Count;
                // Progres is a UI control, so its maximum is set through Invoke on the form's
                // thread.
                Invoke(new Action(() =>
                {
                    Progres.Maximum = Total;
                }));

                SC = 2;
                // The loop enumerates a copy because Session.Targets.RemoveAll runs inside it;
                // removing from a List while a foreach walks that same list would throw
                // InvalidOperationException.
                List<LeadTarget> Targets = Session.Targets.ToList();
                foreach (var Pg in Targets)
                {
                    if (Session.IsProcessing == false)
                        return;

                    SC = 3;
                    // Mapster copies matching properties from the target into a new Lead, so Url
                    // and Name come from the target; Name is only used for the log line before it
                    // is cleared.
                    Lead Dt = Pg.Adapt<Lead>();
                    count++;
                    Link = Dt.Url;

                    AddLog(string.Format("({0}) Detail {1}/{2} Data (ID: {3})", Sunny.UI.BaseConfig<CT>.Current.GetDetail, count, Total, Dt.Name), Module1.SERT("叇叠叨叡", 818434958), true);

                    // Waits up to 30000 ms for the target page to load.
                    await Browser.NavigateAndWaitAsync(Dt.Url, 30000);

                    if (Session.IsProcessing == false)
                        return;

                    SC = 5;
                    string NextLink = "";
                    // ExtId and Name are reset so values mapped from the target cannot leak into
                    // the scraped record; Category always comes from the session.
                    Dt.ExtId = null;
                    Dt.Category = Session.Category;
                    Dt.Name = null;

                    SC = 6;
                    // Each selector block repeats one pattern: in development mode App.IsiListKode
                    // is called with the tool ID and 201, then App.ProsesCode supplies the
                    // selector, and an empty result is replaced with a fallback.
                    if (IsDevelopment)
                    {
                        App.IsiListKode(ToolId, 201, "", "");
                    }

                    string CodeInfo = App.ProsesCode(ToolId, Module1.SERT("㎉㎫㎺㎊㎫㎺㎯㎧㎢㎑㎍㎡㎣㎾㎯㎠㎷㎌㎡㎶", 1454584782));
                    if (CodeInfo.IsNullOrEmpty())
                    {
                        CodeInfo = "";
                    }
                    // If this element does not appear within 30 s, the target is logged and
                    // skipped with continue. That also bypasses the removal from Session.Targets,
                    // the progress increment and the wait between targets.
                    var wlI = await Driver.WaitElementSafe(CodeInfo, true, 30000);
                    if (wlI == null)
                    {
                        AddLog($"", $"Menemukan Info Jumlah", true);
                        continue;
                    }

                    SC = 7;
                    await Task.Delay(2000);
                    if (IsDevelopment)
                    {
                        App.IsiListKode(ToolId, 201, "", "");
                    }

                    string CodeAction = App.ProsesCode(ToolId, "");
                    if (CodeAction.IsNullOrEmpty())
                    {
                        CodeAction = "";
                    }
                    // Only the first match is used, and two scripts are run on it before any
                    // fields are read.
                    var wlM = await Driver.WaitElementsSafe(CodeAction, true, 30000);
                    if (wlM.Length > 0)
                    {
                        var l = wlM.First();
                        await l.EvaluateFunctionAsync($"");
                        await l.EvaluateFunctionAsync($"");
                    }

                    SC = 8;
                    if (IsDevelopment)
                    {
                        App.IsiListKode(ToolId, 201, "", "");
                    }

                    string CodeUsername = App.ProsesCode(ToolId, "");
                    if (CodeUsername.IsNullOrEmpty())
                    {
                        CodeUsername = "";
                    }
                    var wlU = await Driver.WaitElementsSafe(CodeUsername, true, 30000);
                    if (wlU.Length > 0)
                    {
                        // The username is the string returned by the script evaluated against the
                        // first matching element.
                        Dt.Username = await wlU.First().EvaluateFunctionAsync<string>($"", wlU.First());
                    }

                    if (IsDevelopment)
                    {
                        App.IsiListKode(ToolId, 201, "", "");
                    }

                    string CodeName = App.ProsesCode(ToolId, "");
                    if (CodeName.IsNullOrEmpty())
                    {
                        CodeName = "";
                    }
                    var wlN = await Driver.WaitElementSafe(CodeName, true, 30000);
                    if (wlN != null)
                    {
                        Dt.Name = await wlN.EvaluateFunctionAsync<string>($"", wlN);
                    }

                    // With no name element, the username text becomes the Name and Username is
                    // cleared. For example, if wlU yields "abc" and wlN is null, the result is
                    // Name "abc" and Username null.
                    if (wlN == null)
                    {
                        Dt.Name = Dt.Username;
                        Dt.Username = null;
                    }

                    // Both missing gives Name the fallback value instead of null.
                    if (Dt.Name == null && Dt.Username == null)
                    {
                        Dt.Name = "";
                    }

                    SC = 9;
                    if (IsDevelopment)
                    {
                        App.IsiListKode(ToolId, 201, Module1.SERT("⥭⥏⥞⥮⥏⥞⥋⥃⥆⥵⥿⥘⥆", 823142698), "");
                    }

                    string CodeId = App.ProsesCode(ToolId, "");
                    if (CodeId.IsNullOrEmpty())
                    {
                        CodeId = "";
                    }
                    // The text of this element's first match supplies NextLink, and its final '-'
                    // segment becomes the external ID.
                    var wlId = await Driver.WaitElementsSafe(CodeId, true, 30000);

                    bool Skip = false;
                    if (wlId.Length > 0)
                    {
                        // For a link like "a-b-123", the last part after '-' is "123", and the
                        // replace step then strips the given substring from it. Split always
                        // returns at least one part, so a non-empty link always yields an ID.
                        NextLink = await wlId.First().EvaluateFunctionAsync<string>($"", wlId.First());
                        if (!string.IsNullOrEmpty(NextLink))
                        {
                            var IdParts = NextLink.Split('-');
                            if (IdParts.Length > 0)
                            {
                                Dt.ExtId = IdParts.Last();
                                Dt.ExtId = Dt.ExtId.ReplaceByEmpty(new string[] { Module1.SERT("帅", 1998806570) });

                                // Matching an existing ID counts as a duplicate. The target is
                                // removed from Session.Targets so a later run does not revisit it.
                                var getById = Result.Datas.Where(x => x.ExtId == Dt.ExtId).FirstOrDefault();
                                if (getById != null)
                                {
                                    AddLog(string.Format("({0}) Alasan: {1} - {2}", SC, Dt.Url, Sunny.UI.BaseConfig<CT>.Current.DuplicateData), Module1.SERT("쇫쇌쇄쇍", 2030748066), true);
                                    Session.Targets.RemoveAll(x => x.Url == Dt.Url);
                                    Skip = true;
                                }
                            }
                        }
                        else
                        {
                            // An ID element whose value is empty skips the target without removing
                            // it from Session.Targets and without advancing the progress bar. If
                            // no ID element matches at all, Skip stays false, NextLink stays empty
                            // and ExtId stays null, so the record is never saved further down.
                            Skip = true;
                        }
                    }

                    if (!Skip)
                    {
                        SC = 10;
                        if (IsDevelopment)
                        {
                            App.IsiListKode(ToolId, 201, "", "");
                        }

                        string CodePhoto = App.ProsesCode(ToolId, "");
                        if (CodePhoto.IsNullOrEmpty())
                        {
                            CodePhoto = "";
                        }
                        var wlPhoto = await Driver.WaitElementSafe(CodePhoto, true, 30000);
                        if (wlPhoto != null)
                        {
                            Dt.Photo = await wlPhoto.EvaluateFunctionAsync<string>(Module1.SERT("꜔ꝑꝌꝏꝑ꜔ꝟ꜂꜃꜒", 207988593), wlPhoto);
                        }

                        SC = 11;
                        if (IsDevelopment)
                        {
                            App.IsiListKode(ToolId, 201, "", "");
                        }

                        string CodeAddress = App.ProsesCode(ToolId, "");
                        if (CodeAddress.IsNullOrEmpty())
                        {
                            CodeAddress = "";
                        }
                        // XPathAsync does not wait, so the address is taken only if it is already
                        // on the page.
                        var wlA = await Driver.XPathAsync(CodeAddress);
                        if (wlA.Length > 0)
                        {
                            string Address = await wlA[0].EvaluateFunctionAsync<string>($"", wlA[0]);
                            Dt.Address = Address;
                            Dt.Country = Module1.SERT("⎏⎻⎽⎺⎼⎯⎢⎧⎯", 483795918);
                            // Parsing example: "12 Foo St, Kingston ACT 2604" gives a second part
                            // of "Kingston ACT 2604" and tokens [Kingston, ACT, 2604]. State
                            // becomes the second-to-last token, "ACT", and City joins every token
                            // before it, here "Kingston". The last token is ignored, and with
                            // exactly two tokens City is built from no tokens.
                            var addressParts = Address.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            if (addressParts.Length > 1)
                            {
                                string Region = addressParts[1].Trim();
                                var StreetSpace = Region.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                                if (StreetSpace.Length > 1)
                                {
                                    Dt.City = string.Join(Module1.SERT("\uEEED", 1029893837), StreetSpace.Take(StreetSpace.Length - 2));
                                    Dt.State = StreetSpace[StreetSpace.Length - 2];
                                }
                            }
                        }

                        SC = 12;
                        if (IsDevelopment)
                        {
                            App.IsiListKode(ToolId, 201, "", "");
                        }

                        string CodePhone = App.ProsesCode(ToolId, "");
                        if (CodePhone.IsNullOrEmpty())
                        {
                            CodePhone = "";
                        }

                        // FindElementSafe takes no timeout argument, unlike the WaitElementSafe
                        // calls.
                        var wlP = await Driver.FindElementSafe(CodePhone, true);

                        if (wlP != null)
                        {
                            // A script is run on the phone element and the code pauses 500 ms
                            // before reading its text.
                            await wlP.EvaluateFunctionAsync($"");
                            await Task.Delay(500);

                            var Phone = await wlP.EvaluateFunctionAsync<string>(Module1.SERT("კႜႁႂႜკ႒ვგგკ\u10CEშკჄ\u10C8", 939004092), wlP);
                            Dt.Phone = Phone;

                            // A phone starting with the given prefix loses its first character and
                            // has a substring removed. Any other value goes through
                            // StringHelper.FormatPhone with the configured format and initial
                            // filter.
                            if (Dt.Phone.StartsWith(Module1.SERT("\uEAB1\uEAAC\uEAAB", 717613722)))
                            {
                                Dt.Phone = Dt.Phone.Substring(1);
                                Dt.Phone = Dt.Phone.ReplaceByEmpty(new string[] { Module1.SERT("稲", 124418578) });
                            }
                            else
                            {
                                Dt.Phone = StringHelper.FormatPhone(Dt.Phone, Session.Cfg.PhoneFormat, Session.Cfg.FilterPhoneInitial);
                            }

                            // A phone already present in the results marks the target as a
                            // duplicate and removes it from the target list.
                            var getData = Result.Datas.Where(x => x.Phone == Dt.Phone).FirstOrDefault();
                            if (getData != null)
                            {
                                AddLog(string.Format("({0}) Alasan: {1} - {2}", SC, Dt.Url, Sunny.UI.BaseConfig<CT>.Current.DuplicateData), Module1.SERT("踓踴踼踵", 1134202458), true);
                                Session.Targets.RemoveAll(x => x.Url == Dt.Url);
                                Skip = true;
                            }
                        }
                    }

                    if (!Skip)
                    {
                        SC = 14;
                        // The second page is visited only when the ID step produced a link. The
                        // wait is a random number of seconds between the configured
                        // detail-interval minimum and maximum, converted to milliseconds.
                        if (!string.IsNullOrEmpty(NextLink))
                        {
                            int WaktuTungguDetail = new RandomGenerator().RandomNumber(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax);
                            ShowWaiting(WaktuTungguDetail);
                            await Task.Delay(WaktuTungguDetail * 1000);

                            await Browser.NavigateAndWaitAsync(NextLink ?? "", 30000);
                            await Task.Delay(500);

                            SC = 15;
                            await Task.Delay(2000);
                            if (IsDevelopment)
                            {
                                App.IsiListKode(ToolId, 201, "", "");
                            }

                            string CodeButton = App.ProsesCode(ToolId, "");
                            if (CodeButton.IsNullOrEmpty())
                            {
                                CodeButton = "";
                            }
                            // Clicking this button comes before the phone lookup on the second
                            // page. A phone found there replaces the one read earlier.
                            var wlB = await Driver.WaitElementSafe(CodeButton, true, 30000);
                            if (wlB != null)
                            {
                                await wlB.ClickAsync();

                                SC = 16;
                                if (IsDevelopment)
                                {
                                    App.IsiListKode(ToolId, 201, "", "");
                                }

                                string CodePhoneDetail = App.ProsesCode(ToolId, "");
                                if (CodePhoneDetail.IsNullOrEmpty())
                                {
                                    CodePhoneDetail = "";
                                }
                                var wlPD = await Driver.FindElementSafe(CodePhoneDetail, true);
                                if (wlPD != null)
                                {
                                    await wlPD.EvaluateFunctionAsync($"");
                                    await Task.Delay(500);

                                    Dt.Phone = await wlPD.EvaluateFunctionAsync<string>(Module1.SERT("ᔻᕾᕣᕠᕾᔻᕰᔷᔰᔰᔻᔬᔊᔻᔦᔪ", 695014750), wlPD);

                                    if (Dt.Phone.StartsWith(""))
                                    {
                                        Dt.Phone = Dt.Phone.Substring(1);
                                        Dt.Phone = Dt.Phone.ReplaceByEmpty(new string[] { Module1.SERT("䂯", 1862680719) });
                                    }
                                    else
                                    {
                                        Dt.Phone = StringHelper.FormatPhone(Dt.Phone, Session.Cfg.PhoneFormat, Session.Cfg.FilterPhoneInitial);
                                    }
                                }
                            }

                            SC = 17;
                            if (IsDevelopment)
                            {
                                App.IsiListKode(ToolId, 201, "", "");
                            }

                            string CodeNext = App.ProsesCode(ToolId, "");
                            if (CodeNext.IsNullOrEmpty())
                            {
                                CodeNext = "";
                            }
                            var wlNext = await Driver.FindElementSafe(CodeNext, true);
                            if (wlNext != null)
                            {
                                NextLink = await wlNext.EvaluateFunctionAsync<string>($"", wlNext);
                            }

                            // An empty ID falls back first to the phone, then the username, then a
                            // fixed value. Every lead that reaches the fixed value gets the same
                            // ID, so after the first one, each such lead matches the check below
                            // and is dropped as a duplicate.
                            if (string.IsNullOrEmpty(Dt.ExtId))
                            {
                                if (!string.IsNullOrEmpty(Dt.Phone))
                                {
                                    Dt.ExtId = Dt.Phone;
                                }
                                else if (!string.IsNullOrEmpty(Dt.Username))
                                {
                                    Dt.ExtId = Dt.Username;
                                }
                                else
                                {
                                    Dt.ExtId = Module1.SERT("ꝐꝿꝾꝿꝨꝼꝾꝤꝢ", 830383889);
                                }
                            }

                            // The duplicate check runs again because the ID may now come from the
                            // phone or username rather than the link.
                            if (!string.IsNullOrEmpty(Dt.ExtId))
                            {
                                var getByExtId = Result.Datas.FirstOrDefault(x => x.ExtId == Dt.ExtId);
                                if (getByExtId != null)
                                {
                                    AddLog(string.Format("({0}) Alasan: {1} - {2}", SC, Dt.Url, Sunny.UI.BaseConfig<CT>.Current.DuplicateData), Module1.SERT("ॾख़॑क़", 1302792503), true);
                                    Session.Targets.RemoveAll(x => x.Url == Dt.Url);
                                    Skip = true;
                                }
                            }
                        }
                    }

                    if (!Skip)
                    {
                        SC = 18;
                        // Only records with an external ID are stored. Storing one removes its
                        // target, adds the record to Result, refreshes the grid on the UI thread,
                        // saves the session and updates the account's data count.
                        if (!string.IsNullOrEmpty(Dt.ExtId))
                        {
                            SC = 19;
                            Session.Targets.RemoveAll(x => x.Url == Dt.Url);
                            Result.AddData(Dt);

                            // Column widths in pixels passed to Result.View for the result grid.
                            var tabRes = new TabResultColumns();
                            tabRes.Name = 250;
                            tabRes.Phone = 150;
                            tabRes.City = 170;
                            tabRes.Address = 100;
                            tabRes.State = 130;
                            Invoke(new Action(() => Result.View(tabRes, Dt)));

                            Session.LastUpdate = DateTime.Now;
                            SaveSession(false);

                            FrmMenu.UpdateAccountData(Account, Result.Datas.Count.ToString());
                        }

                        SC = 20;
                        // The progress bar advances for every non-skipped target, including those
                        // that were not stored for lack of an ID.
                        Invoke(new Action(() =>
                        {
                            Progres.Value++;
                        }));

                        SC = 21;
                        if (Session.IsDebug)
                        {
                            // In debug mode the full record is logged as JSON.
                            AddLog(JsonConvert.SerializeObject(Dt), "Data", true);
                        }

                        if (Session.IsProcessing == false)
                            return;
                    }

                    SC = 22;
                    // The pause between targets also applies after duplicates and empty-ID skips,
                    // but not after the continue on a missing info element.
                    int WaktuTunggu = new RandomGenerator().RandomNumber(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax);
                    ShowWaiting(WaktuTunggu);
                    await Task.Delay(WaktuTunggu * 1000);
                }

                SC = 23;
                // Reached only when the loop completes. It stops scraping and disables the
                // periodic settings save before the final session save.
                StopScrape();
                timerSaveSetting.Enabled = false;

                Session.LastProcess = "";
                Session.LastUpdate = DateTime.Now;
                SaveSession(false);

                SC = 24;
                int timeout = 10000;
                // Polls every 100 ms, at most 10000 / 100 = 100 times (about 10 s), until no
                // result row has Progres below 2. After the timeout it proceeds regardless.
                for (int i = 0; i < timeout / 100; i++)
                {
                    if (Result.Datas.Where(x => x.Progres < 2).Count() == 0)
                        break;

                    await Task.Delay(100);
                }

                SC = 25;
                // Sends the browser back to the last target URL visited in the loop.
                Browser.WebView.CoreWebView2.Navigate(Link);

                // The completion message template has its {TotalC} placeholder replaced with the
                // number of collected records.
                string ResultCounted = Sunny.UI.BaseConfig<CT>.Current.Completed.Replace("{TotalC}", Result.Datas.Count.ToString());

                AddLog(ResultCounted, Module1.SERT("丟丸丰丹", 1696288342), true);

                ShowSuccessDialog(ResultCounted, true);
            }
            catch (Exception ex)
            {
                // Any exception ends the whole pass. Only the step marker and message are logged,
                // and StopScrape and the final save are not run.
                AddLog(string.Format("({0}) {1}", SC, ex.Message), Module1.SERT("岹岎岎岓岎", 480140540), true);
            }
        }
    }
}
