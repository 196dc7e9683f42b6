/*
 * Checks the survey calls of ApiServices end to end. Each test logs in for an access token, then
 * passes it to the project listing, logout and data export calls. The xUnit class fixture keeps
 * one server running for the whole class. Rejected logins and unauthorized calls are expected to
 * return null results rather than throw.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using PrineNo;
using Xunit;

namespace PrineNo.Tests
{
    /// <summary>The survey REST calls of ApiServices against the survey server stand-in (SurveyServerRun).</summary>
    public class SurveyApiTests : IClassFixture<SurveyServerRun>
    {
        private readonly ApiServices api = new ApiServices();

        private string Login()
        {
            // Blocks on Result and reads the access field from the JSON text the login call
            // returns.
            return (string)JObject.Parse(api.GetUserLogin("surveyor@test.kr", "pw-11").Result)["access"];
        }

        [Fact]
        public void Login_lists_the_users_projects_and_logout_ends_the_token()
        {
            string token = Login();

            ProjectInfo[] own = api.GetProjectList(token, "11").Result;
            Assert.Equal(new[] { "금강 수질조사" }, own.Select(p => p.Prj_Name));
            Assert.Equal(3, api.GetProjectPublicList(token).Result.Length);

            Assert.NotNull(api.GetUserLogout(token, "refresh").Result);
            // Once logged out, the same token no longer authorizes, so the public list becomes
            // null instead of three entries.
            Assert.Null(api.GetProjectPublicList(token).Result);
        }

        [Fact]
        public void A_wrong_password_or_a_user_without_projects_gets_nothing()
        {
            Assert.Null(api.GetUserLogin("surveyor@test.kr", "wrong").Result);
            Assert.Null(api.GetProjectList(Login(), "99").Result);
        }

        [Fact]
        public void Data_export_reads_the_records_of_a_survey_kind()
        {
            string token = Login();

            object[] records = api.GetGeneralDataList(token, "7", "3").Result;
            // Records come back typed as object, so each is cast to LakeNested before its data and
            // images are read.
            LakeNested first = (LakeNested)records[0];
            Assert.Equal("대청호 1지점", first.data.Title);
            Assert.Equal(36.47, first.data.Lat);
            Assert.Equal("photos/lake1.jpg", first.images.Single());
            Assert.Null(((LakeNested)records[1]).data);

            // A query with no records gives an empty array, while a bad token gives null, so
            // callers must tell the two apart.
            Assert.Empty(api.GetGeneralDataList(token, "7", "5").Result);
            Assert.Null(api.GetGeneralDataList("not-a-token", "7", "3").Result);
        }
    }
}
