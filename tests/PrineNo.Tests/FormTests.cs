using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace PrineNo.Tests
{
    /// <summary>The forms the ribbon and the site popups open, each shown on its own window thread (UiThread).</summary>
    public class FormTests
    {
        /// <summary>
        /// Runs the message loop in 10 ms steps until done holds or 20 seconds pass. On a timeout
        /// it returns quietly, and the asserts after it fail instead.
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static T Get<T>(object form, string field)
        {
            // GetField returns null for a name the object lacks, so a wrong field name ends in a
            // NullReferenceException here.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Click(Control form, string text)
        {
            // The list grows while the loop walks it, so it ends up holding every nested control,
            // breadth first. First throws when no button has the caption.
            List<Control> all = new List<Control> { form };
            for (int i = 0; i < all.Count; i++)
                all.AddRange(all[i].Controls.Cast<Control>());
            all.OfType<Button>().First(button => button.Text == text).PerformClick();
        }

        /// <summary>Runs the body while the survey server stand-in serves a copy of the test survey data at the
        /// SurveyServer address.</summary>
        private static void WithSurveyServer(Action body)
        {
            // A new folder is used for each run, because registration rewrites users.json in the
            // folder being served.
            string folder = Path.Combine(Path.GetTempPath(), "survey-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "survey")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            try
            {
                using (new SurveyServerRun(folder))
                    body();
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void Data_status_lists_the_catalogue_of_db_info()
        {
            // Removes any leftover row first, so the single inserted row is the one the grid must
            // show.
            Db.Execute("DELETE FROM db_info WHERE tablename = 'T9_status'");
            Db.Execute("INSERT INTO db_info (tablename, cat, cat_sub, period_from, period_to, organ) VALUES ('T9_status', 'T9분류', 'T9세부', '2098', '2099', 'T9기관')");
            // The shared connection is opened before the form is shown and is closed in finally,
            // even when an assert fails.
            MySqlDao.instance.Open();
            try
            {
                UiThread.Run(messages =>
                {
                    using (PopupDBStatus form = new PopupDBStatus())
                    {
                        form.Show();
                        DataGridView grid = form.Controls.OfType<DataGridView>().Single();
                        Assert.Equal(new[] { "분류", "세부분류", "시작", "종료", "기관", "출처", "수집주기", "비고" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                        Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), row => Convert.ToString(row.Cells[0].Value) == "T9분류" && Convert.ToString(row.Cells[4].Value) == "T9기관");
                    }
                });
            }
            finally
            {
                MySqlDao.instance.Close();
                Db.Execute("DELETE FROM db_info WHERE tablename = 'T9_status'");
            }
        }

        [Fact]
        public void Registration_adds_an_account_the_survey_login_accepts_and_refuses_a_second_one()
        {
            WithSurveyServer(() =>
            {
                UiThread.Run(messages =>
                {
                    for (int attempt = 0; attempt < 2; attempt++)
                    {
                        using (RegisterForm form = new RegisterForm())
                        {
                            form.Show();
                            Get<TextEdit>(form, "txtEmail").Text = "new@test.kr";
                            Get<TextEdit>(form, "txtPassword").Text = "pw-new";
                            Get<TextEdit>(form, "txtConfirm").Text = "pw-new";
                            Click(form, "등록");
                            // Waits for this attempt's message before the form is disposed, so
                            // messages has one entry per attempt.
                            PumpUntil(() => messages.Count > attempt);
                        }
                    }
                    Assert.Equal("사용자를 등록하였습니다.", messages[0]);
                    Assert.StartsWith("사용자를 등록하지 못했습니다.", messages[1]);
                });
                Assert.NotNull(new ApiServices().GetUserLogin("new@test.kr", "pw-new").Result);
            });
        }

        [Fact]
        public void Survey_login_keeps_the_token_lists_the_projects_and_logout_forgets_it()
        {
            WithSurveyServer(() => UiThread.Run(messages =>
            {
                using (SocialLogin form = new SocialLogin())
                {
                    form.Show();
                    // The form's awaits resume on this thread (see QueryDataHost).
                    SynchronizationContext.SetSynchronizationContext(new QueryData.QueryDataHost.FormContext(form));
                    Get<TextEdit>(form, "txtEmail").Text = "surveyor@test.kr";
                    Get<TextEdit>(form, "txtPassword").Text = "pw-11";
                    Click(form, "로그인");
                    // The project grid fills only after the login's awaits resume, so the test
                    // pumps until the grid has rows.
                    GridView projects = Get<GridView>(form.projectControl, "gvProjectList");
                    PumpUntil(() => projects.RowCount > 0);

                    Assert.NotEqual("", GlobalVariable.dorviro_access_token);
                    Assert.True(form.projectControl.Visible);
                    Assert.Equal(3, projects.RowCount);

                    Click(form.projectControl, "로그아웃");
                    // Logout resets the global token to an empty string, and the pump waits for
                    // that.
                    PumpUntil(() => GlobalVariable.dorviro_access_token == "");
                    Assert.Equal("", GlobalVariable.dorviro_access_token);
                    Assert.False(form.projectControl.Visible);
                }
                // No message was collected during login or logout.
                Assert.Empty(messages);
            }));
        }

        [Fact]
        public void Popup_search_conditions_report_the_chosen_range_and_period()
        {
            UiThread.Run(messages =>
            {
                UCWaterConditions conditions = new UCWaterConditions
                {
                    SetDateFrom = new DateTime(2019, 3, 5),
                    SetDateTo = new DateTime(2020, 11, 30),
                    InitUI = "하천수"
                };
                conditions.SetDatePeriod("하천수");
                MessageEventArgs search = null;
                // search stays null if the click raises no event, and the assert below then
                // throws.
                conditions.SearchButtonClick += (sender, e) => search = e;
                // Index 2 of the period box is the daily period, which is reported as "Day".
                Get<ComboBoxEdit>(conditions, "cboPeriod").SelectedIndex = 2;
                Click(conditions, "검색");

                Assert.Equal("Day", conditions.DataType);
                Assert.Equal(new object[] { "Day", 2019, 3, 5, 2020, 11, 30 },
                    new object[] { search.DataType, search.DateYearFrom, search.DateMonthFrom, search.DateDayFrom, search.DateYearTo, search.DateMonthTo, search.DateDayTo });
            });
        }
    }
}
