using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Xunit;

namespace PrineNo.Tests.MainWindow
{
    /// <summary>
    /// The smart survey (ribbon 스마트조사) in the running program, against the survey server stand-in (SurveyServerRun)
    /// serving Data/survey: user surveyor@test.kr (pw-11), project 7 (category "1", kinds type1 일반 and type4 호소) with
    /// one 일반 record (601, photo gen1.png) and one 호소 record (501, photo photos/lake1.jpg) beside one without data.
    /// </summary>
    public class SmartSurveyTests : IClassFixture<SurveyServerRun>
    {
        private static List<string> Lines(List<string> lines, string prefix)
        {
            return lines.Where(line => line.StartsWith(prefix)).ToList();
        }

        [Fact]
        public void Survey_points_of_two_kinds_come_onto_the_map_and_a_points_photo_opens_from_the_gallery()
        {
            List<string> lines = MainFrameRun.Run("click barGetSmart", "login surveyor@test.kr|pw-11", "project 7", "press SocialLogin|btnGet",
                "items 스마트조사-일반", "items 스마트조사-호소", "grid", "clickmap 스마트조사-호소|501", "gallery", "open 0", "viewer", "close ImageViewer",
                "click barGetSmart", "login surveyor@test.kr|pw-11", "project 7", "press SocialLogin|btnGet", "layers");

            Assert.Equal("surveys|일반:Checked|호소:Checked", Lines(lines, "surveys|").First());
            List<string> items = Lines(lines, "item|");
            Assert.Equal(2, items.Count);
            Assert.StartsWith("item|금강 하구 시설|지점명: 금강 하구 시설|CODE=601|제목=금강 하구 시설|조사자=surveyor|일자=2021-05-05 09:10:00|주소=충남 서천군|위도=36.02|경도=126.75|분류=시설물|메모=배수문|사진경로=gen1.png", items[0]);
            Assert.StartsWith("item|대청호 1지점|지점명: 대청호 1지점|CODE=501|지점명=대청호 1지점|", items[1]);
            Assert.Contains("|BOD=1.2|", items[1]);
            Assert.EndsWith("|사진경로=photos/lake1.jpg", items[1]);
            Assert.Equal("under|스마트조사-일반|스마트조사-호소", Lines(lines, "under|").Last());
            // A second import takes the place of the first.
            Assert.Equal(new[] { "layer|스마트조사-일반|True|601", "layer|스마트조사-호소|True|501" }, Lines(lines, "layer|스마트조사"));
            // The layer loaded last is selected, its points in the grid.
            Assert.StartsWith("grid|1|번호|CODE|지점명|", Lines(lines, "grid|").Single());
            Assert.StartsWith("row|1|501|대청호 1지점|", Lines(lines, "row|").Single());

            string address = ConfigurationManager.AppSettings["SurveyServer"] + "image/photos/lake1.jpg";
            Assert.Equal(new[] { "photo|" + address + "|95x95" }, Lines(lines, "photo|"));
            Assert.Equal("viewer|lake1.jpg|12x9|경도 127.48, 위도 36.47, 일시 2021-05-04 11:00:00", Lines(lines, "viewer|").Single());
        }

        [Fact]
        public void A_wrong_password_is_refused_and_a_project_whose_data_the_server_refuses_loads_nothing()
        {
            // Project 8 is listed (public) but auth.json does not grant it to the user, so its export is refused.
            List<string> lines = MainFrameRun.Run("click barGetSmart", "login surveyor@test.kr|pw-12", "forms",
                "login surveyor@test.kr|pw-11", "project 8", "press SocialLogin|btnGet", "forms", "layers");

            Assert.Contains("message|로그인에 실패하였습니다.", lines);
            Assert.Contains("forms|MainFrame|SocialLogin", lines);
            Assert.Equal(new[] { "surveys|일반:Checked" }, Lines(lines, "surveys|"));
            Assert.Equal("forms|MainFrame", Lines(lines, "forms|").Last());
            Assert.DoesNotContain(lines, line => line.StartsWith("layer|스마트조사"));
        }

        [Fact]
        public void A_project_without_survey_kinds_or_with_every_kind_unticked_fetches_nothing_and_keeps_the_loaded_survey_layers()
        {
            // Project 9 is listed but sets no survey kinds.
            string[] login = { "click barGetSmart", "login surveyor@test.kr|pw-11", "project 7" };
            List<string> lines = MainFrameRun.Run(login.Concat(new[] { "press SocialLogin|btnGet", "wait" }).Concat(login)
                .Concat(new[] { "project 9", "wait", "press SocialLogin|btnGet", "wait", "layers" }).Concat(login)
                .Concat(new[] { "untick 일반", "untick 호소", "press SocialLogin|btnGet", "wait", "layers" }).ToArray());

            Assert.Equal("surveys|", Lines(lines, "surveys|")[2]);
            Assert.Equal(new[] { "message|설정된 조사분야가 없습니다.", "message|가져올 데이터가 없습니다.", "message|가져올 데이터가 없습니다." }, Lines(lines, "message|"));
            Assert.Equal(new[] { "layer|스마트조사-일반|True|601", "layer|스마트조사-호소|True|501", "layer|스마트조사-일반|True|601", "layer|스마트조사-호소|True|501" },
                Lines(lines, "layer|스마트조사"));
        }
    }
}
