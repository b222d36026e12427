/*
 * Switches the form between its idle and running states while a process goes through the embedded
 * browser. ContinueLastProcess resumes a stored process: it locks the option controls, raises the
 * session flags, starts the two save timers and then hands control to GetDetail. FinishProcess
 * undoes those changes, stops the timers and saves the session. InitFilterUrls passes the
 * configured URL filters to the browser, and IncrementProgress advances the progress bar that is
 * only visible during a run. The session flags and the Stop/Start caption of BtnProses are the
 * shared state that tells which phase the form is in.
 */
using Microsoft.Web.WebView2.Core;
using Sunny.UI;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmAllhomesComAu : FrmWithCallBack
    {
        /// <summary>
        /// Each of these static members takes no arguments and returns a fixed string literal, so
        /// repeated calls give the same value.
        /// </summary>
        public static string tc4f382t3tft0e720dd942c4d9t4t8a4() => "tbe2f9f7a0d612d10dbda82615t0tc71";

        public static string t028d2fdae3b7cc8dfb0c3ectf93f3b7() => "fb6cba79839056944151faeac41da2bd";

        public static string t4c9ccfbb3ta88a98aa4t105f22b84ab() => "c2fe84737942a180b1652911a185a8d6";

        public static string td9c979da6t256tf7003377e0569tfe2() => "f4214e07f2881d5e18bf366550c3199c";

        public static string eb5f7dd88ae9772e0c0ec5975edb8ce9() => "c9b6934b4cfcacfcca98730b4c0f4cfd";

        public static string f1741613e546332e850e5e21246f24f7() => "t8f336c1ea15de14c4a30d43tc1412de";

        public static string d016b0a046b42f60c30eaee516d2f66e() => "t7ff68t2ff1017tf1e741076fe685284";

        public static string f5d1c5ef1aff36dfebe71d0153f44345() => "tb97et2ac6b67fb541dt6c6d98eta61b";

        public static string t9be2tbed0145fc38a3055dt045c0ee7() => "d17d8a1dc78b6c17f3d4d3e1fc314f71";

        public static string t6a23c0f587ebe84457ef8cdttbf756c() => "t0ecd2420df24b4c96b677a92daca62a";

        public static string ee8ea6bf8beee42a7adc031d0d5ff485() => "dc8f0da3bbd5cd5c0893f40b3cc524b8";

        public static string fb78e7b82e211856d1fe495d4555f739() => "ttc9ct23aeab48c701bt1ed98c47d7f4";

        public static string f831725df370e8c7c6457aa3532f5d8a() => "b5e18d4b026976d4a369b2c666c3d379";

        public static string t9028ebtd4ccta81f4f9ecdde6e0dd94() => "b7d202c6462f5917014458ab45461edf";

        public static string eaaef2c290fe2fcdc393562cf546174d() => "tf625tettce91c8ta7bt53dd2942c52c";

        public static string b3d40009d8f3e23773bdab879cfd7c3d() => "ttb1f98acaf7c0467afbbe33405f4e1d";

        public static string t09e84359fbbb3fatb78db3cbt47tte2() => "t48c4f4b4t751893cf532dca6d3948f5";

        public static string t2ff883409d60b3006972738b46t74b8() => "t7deff3277eaaftaa49c4f0f4b07fde6";

        public static string f78d87ae0e6fe23f8213fb5cdff1a874() => "b3f51d183144a0c0af1cc13b086c9aa6";

        public static string t38b83eb8fe188b99f8f5ce14c22ad8c() => "t5dc0t8faf9efef3caa484472t9t8028";

        public static string tdb4fa43b5aa1e7e3b6t250cc6b2f630() => "d5b4cd0c2c16f2f489a638a2ef16e65e";

        public static string fa491f8b254c9eeeadf341bd882ae9d8() => "t813626b84t5fb289t9683d1t233b8fb";

        public static string t18947dcd70cd478b8dc0dbcacc81911() => "e4887732c21736700be533e629b73722";

        public static string f3d7d046362b49b4c3054410a4f67b06() => "t3f25fdee4f84a4t5bc97bccdd64e9b2";

        public static string t672ce7ftftc2t75ee95fc8331etd7cd() => "ff6c01808b17ca08eb4c599fa0544330";

        public static string dab246f3fd58485c14a7df57545c88ab() => "t6atd8862t117t4eac28d88aa52b8884";

        public static string bf4ebe13bb0868331d337c7a7d5a221a() => "t520cdec5t3c92afc9667ad9ebe2e52a";

        public static string tt3ad6t6tf4fcdt6e55966fab7ab9954() => "t9ce9t5697231t9at3678e3d191b8db9";

        public static string t69t06a93b31b02ee0d9ft6823c1a89c() => "a624716554f4e053325c7e2184b25b66";

        public static string f3ac374ba016b882419f161f37eae99b() => "t1e3ed6e6t3fb6eec9331btce5381148";

        public static string b5ebefe586ce8e928a6bbe8aedd771a4() => "ta49ce69d3abte98bfat16f57e9399e6";

        public static string tf9242c7267a7ea9fcc74ff9c9c12d36() => "t1e91a30fet7da6eatc9b28a9083789f";

        public static string td30695abdf76t6755315b3ft9t0t94b() => "t142631d36da29t050babcc24ef3290d";

        public static string t8436tb14063f5581f1ct70ct6t417e0() => "f260eceb9ad8ca0422b3746286ded3b4";

        public static string dcb28b82f6d27ab92cdd69196026aa1c() => "t936af087a0c6a00btetdc9b6d9309ct";

        public static string c2defab77d9b059924885c7da65b66d2() => "t25e47d0788aetdct4bcae3te272f1ft";

        public static string t84fadf12cet8ctaa456906aff6c66f0() => "c3ad0e7c275ce4f80dea40cd1eb40d1b";

        public static string t222ec3ct6t0ebe85d947d394be2ttb9() => "t3t7t29ce0bb2a4eftfc3tb91f02bd12";

        public static string c93c453282d9b76bf663cb866c7ecc4d() => "ted14dd0ta0fcdf415155ta9819b50a3";

        public static string a31797b2fff2d7ca316cb4c929181083() => "t887tce768df46559c88a9b0b40bf5f5";

        public static string t78b7a630c9tf6aa26bb8845ft050de0() => "t67a49a38c0693f6e0aa9bd2c23dff9e";

        public static string tbbd93582462f5ad35c2cfc4fde8aade() => "tf3dt1607bd4abt86ft9053dc715dcee";

        public static string tde1fe41btdt0tt4181a77t1bt08da95() => "b38c49e2ebfb0b1ff65836d2b107e074";

        public static string b50f04d39550285dda12044b2954ae9b() => "tfdee402fec7127aa83b48ec13ab7e40";

        public static string f7d0a4806eb454521270322dc5b7e7a5() => "t16561ffff6763ffd4ca24d8afa0523b";

        public static string t8e4e001f4e89228609706f12tft9d77() => "t7de4f2e42b38c6507694ad6e40tdfa4";

        public static string t2ed9f9223f79at479cf9bet51de98c4() => "ebd8e4e24906c6d628d1a1b71f3db691";

        public static string ttf9711cb9t7804035fc3b191f72f9c4() => "t9cc0et91b3aeaefeeb70234dc21bdc5";

        public static string a7f9a16a45294f74ef1aab51a0dff00f() => "a7bc708aa740162ce95951482b1a434f";

        public static string tc1d5d358dbd6eebc2d7ct19b1e87te7() => "d29756c7eb2ae100a572c77ae86624c7";

        public static string tcc44c6338c65c4523cff0c58f5t9d8c() => "t0tb6tctt4ed85b0a1c2a57283de68tf";

        public static string t18dt7b5a04a3bb47t07f5bf6ec91375() => "f329d70b13a3615e42a1f4e3504b1b58";

        public static string b38dfc4962c574be48de89aa9dcf744c() => "a358f44b93fc4d713b89f433dccadacd";

        public static string tb36c3c40b55e333a5b8f960885cc118() => "f3c75aaee639e2910af5ee31845b5a57";

        public static string t08128d2ee0f1a491216eb140c5e5a0f() => "teac19t3c572ccc9dea60df199bfedd6";

        public static string t33e97td69a1ec9419454tf9de9085ad() => "t187e036b0653a7accbcb600fce00bf8";

        public static string e3247c9036107c5bfbe54724804ac07b() => "c42a0698079c86c4f33bfabf6e79a9e5";

        public static string t051c45e9e6986ac3009c13370c35d07() => "ttt645088fcff8ta8t92260ct9t74b00";

        public static string t94107d1923aet27cte7bd082et12e96() => "tdfcd7196tct1e67ace960f1a518d0te";

        public static string t21be73bf0057c97c2bdda169b00a8a5() => "eb03e448b24bf39fc36b599ca4af8de7";

        public static string t94186091e284et0b261aba26b5de1a8() => "ted355et19f5884a85bc978ad9c5535t";

        public static string t90c7b8baa7a36048ae86f8fd53eacd6() => "f47f22d132639b2fd98b55eb22a1e8f0";

        public static string b3a99837ff595c0601df45e4fa6926db() => "c67f4864be3dcf031f70c7e6999d84d1";

        public static string e5f246b53999a577327f2ebe2d110027() => "d7916c98ba9fd7970177d4b7b88dc5eb";

        public static string a07ab382a3ae8616f0fe2f5e9e29fb83() => "ffa9dd1e672c06b483f925e28dea5f0f";

        public static string e17dbdf795c3b748dc09e7aa87d44eff() => "a9eff43297e624708087f82754e102b1";

        public static string bcbbdb91e74239b6f5b52273f058adbb() => "b269fba65c3d52df5c4516b67abe97b8";

        public static string t653696d4t4dcc339ee34a38detta9cf() => "tc540d5tab83t87904cbbb8164c49473";

        public static string t2e5d20c32fbf59e0899b4837e2de8t0() => "faf2c3607173d3edb0973b52c7f1a0a8";

        public static string t533e21e13613e1c57c5at499tde32fc() => "e0f4fb4c8c88dbd51864380623073acd";

        public static string ttc0003c1d8fb324tbbtd0e9fa80187e() => "td0a12e09cdbc9ca74ea1fdt0dac1cdb";

        public static string f1a1c853f2a07c718faf109cff03823b() => "cfdfc5eea5689c27b783a4c6573fa06f";

        public static string aa2df0980c8da19948a7ab2e3aac1470() => "f60bdb5b7a506b4b734f41499d9e1eef";

        public static string t727bedadttf185ebcfbf465d907td42() => "a19a39334e2f70af4942649b33dd2da9";

        public static string ff1f5d8406e8e4d5ff2c0fe0edbe3c2e() => "d63a44751ec0f5029fdcfd8ebdbc43cc";

        public static string baebb9a2eb1bcdbc97aeb4f3ace7b511() => "ta46ft6a58cd1ea5fdd36e16edcb6438";

        public static string b9f11e229f9fc0b6138a1f369aa5b546() => "t50283b79d568ff77089818t0e5d3t7c";

        public static string f6d74117487088fa59049072d781d942() => "t755b3917cc1d95a0d22e5706b702b20";

        public static string tb8adb99ca3ab21b5d86a66e1500db5d() => "cfa3d54fbee8ddf749e0a9b312e610e1";

        public static string ead726c3b052a39f87a3d6a02e5b9586() => "fa8e76653ab8bb4989427b7f8f757d76";

        public static string tc2bef44tf8e7e6c7tteb6f51c1558c0() => "t56ta51bd81ftefb066ff5443bft46d8";

        public static string t7997c7c6399ddf69t9f9f7cc9t49ba1() => "e352f4e1612dcf963111161792a65a0a";

        public static string t7td7ett8bf7ff42a280b20t18ec7dba() => "te44dtfb5b9tt5e3ef526t4t94836et8";

        public static string t2cb9d51c111f41ffd8071t72t2b3403() => "td39dd6dta3183ftfab8tfe1f6f30d3f";

        public static string t7ebd07c53b7b899e5aca68te4430587() => "d23f92e3886ce36884d40d3bf7861a75";

        public static string t0tce4d0117t6ta4c391a44b4t847fd1() => "t85e0cbb5d4efe53e6add5097tfc65t1";

        public static string tfb3f9be9ct116fd8bffcbccc4c4tf1f() => "b01209fe9e86cf5f848413aeb8f54578";

        public static string tdet1a0befe9b6tca122abd85e1ed409() => "t78a4f050817bac8c117a8d7f0f51td4";

        public static string tee7ce62d9f29btdc2b05d3073b7cb91() => "ta12a9a61tcf512bt3c659tt1be4b694";

        public static string t4ab15d51b4f6edc78t945af1b1f3e8e() => "f9662d937c5483dc7811eb44604b2417";

        public static string tt62b3tb24t9ed282d9882df5c054td7() => "t2ctf2eaca5899505223ad66tbcd76cf";

        public static string tb04b3f42492d2t8e9be7f2a73bc65et() => "t923b2t50f59a3a044d9t4306fe803c5";

        public static string tt955238d0fdf52t9f7a11d1a987c989() => "t380fa7ta56e6768fe1t5t3d6fbfd79c";

        public static string a462f716002affbf79cc952bfec7c541() => "t12c8487b12e449b97eedf0f67ae6c8e";

        public static string t62bd948ef0d9t76dt3df8a39t075tb7() => "tf873f3494d6cb00e8036t3a0366c341";

        public static string t573b6700c340623ba7adae2f38aadte() => "d2a358c4c4ba89ef7159e07d4cc63f4d";

        /// <summary>
        /// Resumes the process recorded in the session, but only when Session.LastProcess matches
        /// the value _p returns for its argument; otherwise it just hides the continue button.
        /// </summary>
        private void ContinueLastProcess()
        {
            // The continue button is hidden before the check, so it disappears whether or not a
            // process is resumed.
            BtnContinue.Visible = false;
            if (Session.LastProcess == _p(""))
            {
                // These option controls stay locked for the whole run, and FinishProcess
                // re-enables them. FinishProcess also enables BtnAddList and BtnRefreshList, which
                // this method leaves as they are.
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                // The session flags are set before GetDetail is called, so they already mark the
                // run as active when it starts. FinishProcess sets IsProcessing back to false and
                // leaves IsStopScroll true.
                Session.IsProcessing = true;
                Session.IsStopScroll = true;

                // The caption comes from the current BaseConfig of CT, and the button stays
                // enabled so the same button can stop the run. FinishProcess puts the Start
                // caption back.
                BtnProses.Text = Sunny.UI.BaseConfig<CT>.Current.Stop;
                BtnProses.Enabled = true;
                // Both timers are started here and stopped in FinishProcess, so their periodic
                // saves only fire while a run is active.
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;
                // This is the last step and starts the actual work. Everything above only prepares
                // the form state for it.
                GetDetail();
            }
        }

        /// <summary>
        /// Stops the waiting timer first and then hides the Waiting indicator. The indicator is
        /// hidden even if the timer had already stopped.
        /// </summary>
        private void StopWaiting()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        /// <summary>
        /// Installs the URL filters from the session configuration into the browser. When
        /// FilterUrls is null or empty, nothing is passed to the browser.
        /// </summary>
        private void InitFilterUrls()
        {
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                // The separator is the string _p returns. StringSplitOptions.None keeps empty
                // entries, so a value with the separator twice in a row, such as a, separator,
                // separator, b, yields three entries (a, an empty entry, b), and all of them are
                // handed on.
                var args = Session.Cfg.FilterUrls.Split(_p("㠢"), StringSplitOptions.None);
                // CoreWebView2WebResourceContext.All applies the filters to requests of every
                // resource type, not only to documents.
                Browser.InitFilterUrl(args, CoreWebView2WebResourceContext.All);
            }
        }

        /// <summary>
        /// Returns the form to its idle state after a run and records the end time. It mirrors the
        /// changes that ContinueLastProcess makes.
        /// </summary>
        private void FinishProcess()
        {
            // IsProcessing goes back to false, which ends the active phase set at the start.
            // IsStopScroll stays true, the same value ContinueLastProcess gave it.
            Session.IsStopScroll = true;
            Session.IsProcessing = false;

            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;

            // Restores the Start caption that ContinueLastProcess replaced with Stop. The button
            // stays enabled, so a new run can be started at once.
            BtnProses.Text = Sunny.UI.BaseConfig<CT>.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            // The export button appears only when at least one result was collected. For example,
            // a run that collected zero rows leaves it hidden, while one row makes it visible.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            // The periodic save timers are turned off before the final SaveSession call, so no
            // timer tick overlaps the save made here.
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;

            // LastUpdate is set before SaveSession is called, so the session already holds the new
            // time when it is saved. The false argument is passed as shown.
            Session.LastUpdate = DateTime.Now;
            SaveSession(false);
        }

        /// <summary>
        /// Adds one step to the progress bar for each call. The value is not reset here, so it
        /// keeps growing from whatever it was before.
        /// </summary>
        private void IncrementProgress() => Progres.Value += 1;
    }
}
