/*
 * Drives a WebView2 scrape of listing pages and then of detail pages, alongside form helpers for
 * category lookup, logging and label translation. GetList subscribes a handler to the WebView2
 * response event; after a fixed delay it reads the page HTML and adds each listing to the result
 * grid. It then either clicks to the next page and calls GetList again, or saves and stops.
 * GetDetail subscribes a handler that deserializes a response body and passes it to the result's
 * required-column callbacks. Both handlers check the shared Abort, Stopped, IsOverload and finish
 * flags between steps.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Sunny.UI;
using Newtonsoft.Json;
using Mapster;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;
namespace Obsalin
{
	public partial class FrmAllhomesComAu: FrmWithCallBack
	{
		private string GetCategoryId(string Category)
		{
			// Stays empty when Category equals none of the compared values; each comparison is
			// exact, case-sensitive string equality.
			string id ="";
			if (Category == Module1.SERT("", 1429617471)) {
				id =Module1.SERT("၀ၒၟၖလ၀ၖၒ၁ၐၛဌ၁ၖၔၚၜၝဎၐၖၝ၇၁ၒၟသၐၜၒ၀၇သၝ၀၄ပၗၚ၀၇၁ၚၐ၇ဎၒၟၑၒၝ၊သၐ၁ၖၖၘသ၃ၚၝၖသ၁ၚ၅ၖ၁၀သ၀ၛၚ၁ၖသ၂ၟၗဟၒၟၑၒၝ၊သၔ၁ၖၒ၇သ၀ၜ၆၇ၛၖ၁ၝသ၄ၒဟၒၟၑ၆၁၊သၒၟၑ၆၁၊သ၄ၜၗၜၝၔၒသ၁ၖၔၚၜၝသၝ၀၄ဟၒၟ၃ၚၝၖသၐၖၝ၇၁ၒၟသၛၚၔၛသၐၜ၆ၝ၇၁၊သ၅ၚၐဟၒ၁ၞၚၗၒၟၖသၐၖၝ၇၁ၒၟသၝၜ၁၇ၛသၝ၀၄ဟၐၖ၀၀ၝၜၐၘသၛ၆ၝ၇ၖ၁သၝ၀၄ဟၔ၁ၖၒ၇သၟၒၘၖ၀သၛ၆ၝ၇ၖ၁သၝ၀၄ဟၙၜၜၝၗၒၟ၆၃သၝၜ၁၇ၛၖ၁ၝသ၀၆ၑ၆၁ၑ၀သ၄ၒဟၟၒၘၖသၞၒၐ၂၆ၒ၁ၚၖသၛ၆ၝ၇ၖ၁သၝ၀၄ဟၟၚ၅ၖ၁၃ၜၜၟသ၃ၟၒၚၝ၀သၐၖၝ၇၁ၒၟသၝၜ၁၇ၛသၝ၀၄ဟၟၚ၅ၚၝၔ၀၇ၜၝၖသၗၚ၀၇၁ၚၐ၇သၐၖၝ၇၁ၒၟသ၂ၟၗဟၞၒၐၘၒ၊သၐၖၝ၇၁ၒၟသ၂ၟၗဟၞၒၚ၇ၟၒၝၗသၛ၆ၝ၇ၖ၁သၝ၀၄ဟၞၜ၆ၝ၇သၒၟၖ။ၒၝၗၖ၁သၐၖၝ၇၁ၒၟသၛၚၔၛသၐၜ၆ၝ၇၁၊သ၅ၚၐဟၜ၁ၒၝၔၖသၐၖၝ၇၁ၒၟသ၄ၖ၀၇သၝ၀၄ဟ၃ၒ၁ၘၖ၀သၐၖၝ၇၁ၒၟသ၄ၖ၀၇သၝ၀၄ဟ၃ၛၚၟၟၚ၃သၚ၀ၟၒၝၗသၔၚ၃၃၀ၟၒၝၗသ၁ၖၔၚၜၝသ၅ၚၐဟ၃ၜ၁၇သ၀၇ၖ၃ၛၖၝ၀သၛ၆ၝ၇ၖ၁သၝ၀၄ဟ၂၆ၖၖၝ၀ၐၟၚၕၕၖသ၀ၜ၆၇ၛသ၄ၖ၀၇သ၅ၚၐ၇ၜ၁ၚၒသ၅ၚၐဟ၀ၛၖၟၟၛၒ၁ၑၜ၆၁သၚၟၟၒ၄ၒ၁၁ၒသၝ၀၄ဟ၀ၜ၆၇ၛသၐၒ၀ၖ၊သ၊ၒ၁၁ၒသ၅ၒၟၟၖ၊သ၅ၚၐဟ၀ၜ၆၇ၛသၞၚ၇ၐၛၖၟၟသၐၖၝ၇၁ၒၟသၛၚၔၛသၐၜ၆ၝ၇၁၊သ၅ၚၐဟ၇ၒၞ၄ၜ၁၇ၛသၐၖၝ၇၁ၒၟသၝၜ၁၇ၛသၝ၀၄ဟ၄ၒ၁၄ၚၐၘသ၀ၜ၆၇ၛသ၄ၖ၀၇သ၂ၟၗဟ၄ၖ၀၇သၞၜၚ၁ၒသၐၖၝ၇၁ၒၟသၛၚၔၛသၐၜ၆ၝ၇၁၊သ၅ၚၐဟ၄ၜၟၟၜၝၔၜၝၔသ၀၆၁၁ၜ၆ၝၗ၀သၚၟၟၒ၄ၒ၁၁ၒသၝ၀၄ဟ၄၊ၜၝၔသၐၖၝ၇၁ၒၟသၐၜၒ၀၇သၝ၀၄", 521998387);
			} else if (Category == Module1.SERT("뎜뎫뎠뎺", 1587393486)) {
				id =Module1.SERT("", 1380506437);
			} else if (Category == Module1.SERT("", 664422136)) {
				id =Module1.SERT("", 1779623769);
			} else if (Category == Module1.SERT("", 598468356)) {
				id =Module1.SERT("", 897347919);
			};
			return id;
		}
		
		public void AddLog(string Message, string Category = "Info", bool AddToDebug = true)
		{
			// When Log is null the message is silently dropped.
			Log?.AddData(ToolName, Message, Category, AddToDebug, "");
		}
		
		public void TranslateForm()
		{
			// Copies each localized string onto its matching control; Log and Result translate
			// themselves and are skipped when null.
			CT lang =BaseConfig<CT>.Current;
			LblCategory.Text =lang.Category;
			LblLimitResults.Text =lang.LimitResults;
			LblData.Text =lang.Data;
			LblSaveToList.Text =lang.SaveToList;
			LblOptions.Text =lang.Options;
			IsDebug.Text =lang.IsDebug;
			IsLoadImages.Text =lang.IsLoadImages;
			BtnProses.Text =lang.Start;
			BtnContinue.Text =lang.Continue;
			BtnExportToExcel.Text =lang.ExportToExcel;
			BtnOtherOptions.Text =lang.OtherOptions;
			BtnActions.Text =lang.Actions;
			MnClearCache.Text =lang.ClearCache;
			MnTest.Text =lang.Test;
			TabProcess.Text =lang.Process;
			TabResultPage.Text =lang.Results;
			TabLogs.Text =lang.Logs;
			Log?.Translate();
			Result?.Translate();
		}

		#region For Automatically Click Buttons To Load More Data
		public async void ScrollAndNextPage()
		{
			await Js(@"$((atob('YnV0dG9uLltkYXRhLXBhZ2UpIDogZmFsc2VdLm5leHQ=')))");
			await Task.Delay(2000);
			// Read only after the 2-second wait; this first limit is the viewport height.
			int next =await Js(@"window.innerHeight");
			// Example on a normal PC with a 900 viewport: scroll to 0, wait 5 s, from becomes
			// 2500; with scrollHeight 6000, next becomes min(900, 6000)+1500 = 2400, so the loop
			// ends since 2500 >= 2400.
			int from =0;
			while (from<next)
			{
				// Checked before each scroll so an abort or overload ends the loop without further
				// waits.
				if (Abort || IsOverload()) {
					return;
				};
				await Js($@"window.scrollTo(0, {from});");
				await Task.Delay(IsLowEndPc?10000:5000);
				from+=(IsLowEndPc?1000:2500);
				int scrollHeight =await Js(@"document.body.scrollHeight");
				// Once the step passes the page bottom, next equals scrollHeight, which is not
				// above from, so the loop ends.
				if (from>=scrollHeight) {
					next =scrollHeight;
				} else {
					next=Math.Min(next,scrollHeight);
					next+=(IsLowEndPc?1000:1500);
				};
			};
		}
		
		#endregion
		
		#region For Main Process
		public Task GetList()
		{
			// Completed when this page's processing ends; the returned task does not wait for
			// pages read by the recursive GetList call.
			TaskCompletionSource<bool> Source = new TaskCompletionSource<bool>();
			// Local to each GetList call, so every recursive call starts again at zero.
			int GetListCounter =0;
			
			void readListPage(object sender,CoreWebView2WebResourceResponseReceivedEventArgs args)
			{
				// Any stop condition completes the task without reading the page.
				if (Abort || IsOverload() || this.Stopped || GetListCounter == 3 || this.ProcessHadFinish) {
					Source.TrySetResult(true);
					return;
				};
				GetListCounter++;
				// Unsubscribes on the first response so this page is read once; the next page gets
				// a fresh handler from the recursive GetList call.
				_cw.WebResourceResponseReceived -= readListPage;
				// The HTML is read only after this fixed delay following the first response, not
				// at the response itself.
				Task.Delay(6843)
				.ContinueWith(async x =>
				{
					if (ProcessHadFinish || Stopped || Abort) {
						Source.TrySetResult(true);
						return;
					};
					if (error != null) error("1");
					string html	=await Js(@"document.body.innerHTML");
					IEnumerable<ListingLink> res =ReadListings(html);
					if (Stopped || Abort || ProcessHadFinish) {
						Source.TrySetResult(true);
						return;
					};
					// Page used for IDs: 1 when no page is active or its label is an ellipsis,
					// otherwise the label parsed as an integer, which throws on non-numeric text.
					int PageArg_ID =await Invoke(()=> Result.Pag.ActivePage == null ? 1: ((Result.Pag.ActivePage.Text=="...") ? 1 : Convert.ToInt32(Result.Pag.ActivePage.Text)));
					foreach (var item in res) {
						bool added =await Invoke(()=>
						{
							if (Stopped || Abort || ProcessHadFinish) {
								return false;
							};
							// Example: on grid page 3 holding 12 rows, the item gets ID
							// 10000*3+12+1 = 30013.
							int ID =10000*PageArg_ID+Result.RowsCount+1;
							AddToList(item,ID);
							return true;
						});
						// A stop mid-loop ends processing at once and leaves later items unadded.
						if (!added) {
							Source.TrySetResult(true);
							return;
						};
					};
					CurrentResultPageNumber =GetCurrentResultPageNumber();
					// The result of this check decides whether the export button is enabled.
					bool canExportToExcel =await Js(@"$(""a > img"").length==0||$(""img[src='data:image/gif;base64,R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7'],img[src^='https://assets.reales.com.au/global/images/logo-footer.svg']"").length<100");
					Task<bool> task =Invoke(() =>
					{
						if (Stopped || Abort || ProcessHadFinish) {
							return false;
						};
						BtnExportToExcel.Enabled =(canExportToExcel);
						return Result.Count>0;
					});
					bool CanNext =await task;
					// When the grid is empty the script is replaced by false, so no next-page link
					// is clicked.
					bool ClickNextPage =await Js(CanNext? @"
(function(url){
	var a=document.querySelector('a[rel=""next""]');
	if(document.querySelector('li.arrow.next,.Pagination-arrow[class*=""next""] > a')!==null
	&&(a==null||a.href==''||a.href.indexOf('page=' + url)>-1)){
		document.querySelector('li.arrow.next,.Pagination-arrow[class*=""next""] > a').click();return true;
	} else if(a!==null){
		document.querySelector('a[rel=""next""]').click();return true;} else {return false;}
})(arguments[0]||1)": @"false");
					task =Invoke(() =>
					{
						if (Stopped || Abort || ProcessHadFinish) {
							return false;
						};
						PagesHadRead++;
						return CanNext&&ClickNextPage;
					});
					bool readNextPage =await task;
					// The recursive call is not awaited; this call's task completes right after
					// the next page's handler is subscribed.
					if (readNextPage) {
						GetList();
						Source.SetResult(true);
					} else if (await Invoke(()=>{
						if (Stopped || Abort || ProcessHadFinish) {
							return false;
						};
						SaveFrm();
						if (!this.Stopped) {
							this.Stop("Done");
						};return true;
					})) Source.SetResult(true);
					else Source.TrySetResult(true);
				}).Unwrap().ContinueWith(t => Source.TrySetException(t.Exception.InnerExceptions), TaskContinuationOptions.OnlyOnFaulted);
			};
			
			// Subscribed last, after the handler and its task are set up.
			_cw.WebResourceResponseReceived +=readListPage;
			return Source.Task;
		}
		
		public void GetDetail()
		{
			// Unsubscribes on any stop condition, missing parse function, failed add, error, or
			// after one successfully handled response.
			_cw.WebResourceResponseReceived +=readDetailPage;
			async void readDetailPage(object sender,CoreWebView2WebResourceResponseReceivedEventArgs args)
			{
				if (Abort || IsOverload() || DetailHadFinish||Stopped) {
					_cw.WebResourceResponseReceived -=readDetailPage; return;
				};
				if (error != null) error("GetDetail:readDetailPage");
				var req =args.Request;
				var res =args.Response;
				// The body is copied fully into memory and decoded as UTF-8; a null content stream
				// yields an empty string.
				MemoryStream ms =new MemoryStream();
				using (Stream content =await res.GetContentAsync()) {
					content?.CopyTo(ms);
				};
				string html = Encoding.UTF8.GetString(ms.ToArray());
				if (detailinp.parse.fn is null) {
					_cw.WebResourceResponseReceived -=readDetailPage; return;
				};
				try {
					// The parse function's output must be JSON for TAHomesFamilyDetailInput; a
					// failure here reaches the catch, which logs and unsubscribes.
					TAHomesFamilyDetailInput data =JsonConvert.DeserializeObject<TAHomesFamilyDetailInput>(detailinp.fn(detailinp.parse,html));
					bool added =(bool)Invoke(() =>
					{
						// Evaluated on the UI thread through Invoke; any of these conditions skips
						// the column callbacks and unsubscribes.
						if (Abort||Stopped||DetailHadFinish||this == null||Result == null||Result.InvokeRequired||IsOverload()) {
							_cw.WebResourceResponseReceived -=readDetailPage;
							return false;
						};
						foreach (AxScrape.AddRequiredColumn a in Result.AddRequiredColumns) {
							// PRICE callbacks run directly; every other column goes through
							// Instance, where the switch calls the callback only for the listed
							// names and ignores the rest.
							if (a.Column == "PRICE") {
								a(data);
								continue;
							}
							Instance(() =>
							{
								switch (a.Column) {
									case "PRICE":a(data);
									break;
									case "address":a(data);
									break;
									case "SUBURB":a(data);
									break;
									case "POSTCODE":a(data);
									break;
									case "LONGITUDE":a(data);
									break;
									case "LATITUDE":a(data);
									break;

									case "STATES":a(data);
									break;
									case "WEEKLYRENT":a(data);
									break;
									case "BEDROOMS":a(data);
									break;
									case "PROP TYPE":a(data);
									break;
									case "CONDITION":a(data);
									break;
									case "APPROVAL USER":a(data);
									break;
									case "SALE DATE":a(data);
									break;
									case "ASKING PRICE":a(data);
									break;
									case "IMAGE URL 1":a(data);
									break;
									case "IMAGE URL 2":a(data);
									break;
									case "IMAGE URL 3":a(data);
									break;
									case "IMAGE URL 4":a(data);
									break;
									case "IMAGE URL 5":a(data);
									break;
									case "IMAGE URL 6":a(data);
									break;
									case "IMAGE URL 7":a(data);
									break;
									case "IMAGE URL 8":a(data);
									break;
									case "IMAGE URL 9":a(data);
									break;
									case "IMAGE URL 10":a(data);
									break;
								};
							});
						};
						return true;
					});
					if(!added) {
						_cw.WebResourceResponseReceived -=readDetailPage;
						return;
					};
				} catch (Exception ex) {
					AddLog($"GetDetail: {ex.Message}", "Error", true);
					_cw.WebResourceResponseReceived -=readDetailPage;
					return;
				};
				// DetailCounter is a shared field, unlike GetList's local counter, so it counts
				// across handler runs; at 3 no further finish timer is started.
				if (DetailCounter==3) {
					_cw.WebResourceResponseReceived -=readDetailPage; return;
				};
				// The wait runs off the UI thread; IsBackground lets the process exit without
				// waiting for it.
				new Thread(() =>
				{
					Invoke(() =>
					{
						if (!Abort&&!DetailHadFinish&&!Stopped&&!IsOverload()) {
							DetailCounter++;
						} else {
							_cw.WebResourceResponseReceived -=readDetailPage;
							return;
						};
					});
					// Example: CalledDetailsCount 2 and Count 5 give 2*5*6160+3434 = 65034 ms; a
					// null prefix, null count or overload uses 1 as the factor.
					int wait =(int)Invoke(()=> (detailinp.LastPrefix == null||detailinp.LastPrefix.CalledDetailsCount == null||IsOverload()? 1 : detailinp.LastPrefix.CalledDetailsCount)*detailinp.Count*6160+3434);
					if (!IsOverload()) SubMilliseconds(5000);
					Thread.Sleep(wait);
					// After the wait the detail phase is marked finished and the run stops with
					// Done.
					DetailHadFinish =true;
					Stop("Done");
				}){
					IsBackground =true
				}.Start();
				// Removed right after scheduling, so the handler processes only this one
				// successful response.
				_cw.WebResourceResponseReceived -=readDetailPage;
			};
		}
		
		#endregion
		
	}
}
