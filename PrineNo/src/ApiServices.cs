/*
 * Wraps the backend's REST calls to the base address in UserConstants.ADDRESS using RestSharp:
 * login, logout, project permission lookup, project lists and per-type data export. Each method
 * builds a fresh client and request and adds a bearer token to the Authorization header where the
 * endpoint needs one. It then awaits ExecuteAsync and treats only 200 or 201 as success, either
 * reading the body as JSON with Json.NET or returning it as raw text. Any other status yields
 * null, so callers must check for null instead of waiting for an exception. GetProjectList chains
 * two calls: it first asks which projects the user holds rights on, then fetches the details of
 * those projects.
 */
using System;
using RestSharp;
using System.Threading;
using System.Threading.Tasks;
using System.Net;
using Newtonsoft.Json;

namespace PrineNo
{
    /// <summary>
    /// Holds no fields, so every call builds its own client and no state is shared between calls or
    /// instances.
    /// </summary>
    public class ApiServices
    {
        /// <summary>
        /// Fetches the exported records of one project. _searchType picks both the data kind asked
        /// of the server and the element type the JSON array is read into, from "0" for
        /// GeneralNested through "10" for BoNested. The typed array comes back as Object[] through
        /// array covariance, so callers must cast back to the type that matches the code they sent.
        /// There is no try/catch here, so a body that fails to parse makes JsonConvert throw to the
        /// caller.
        /// </summary>
        public async Task<Object[]> GetGeneralDataList(string _token, string _projectId, string _searchType)
        {
            var client = new RestClient(UserConstants.ADDRESS + "api/project/data/export");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Bearer " + _token);

            // For a GET request RestSharp puts these parameters in the query string.
            request.AddParameter("project_id", _projectId);
            request.AddParameter("search_type", _searchType);
            CancellationTokenSource source = new CancellationTokenSource();
            IRestResponse response = await client.ExecuteAsync(request, source.Token);

            // Every branch repeats the same status test and differs only in the model type passed
            // to DeserializeObject. Supporting another search code means adding one more branch
            // with its own model class.
            if (_searchType == "0")
            {
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    GeneralNested[] jsonResp = JsonConvert.DeserializeObject<GeneralNested[]>(response.Content);
                    System.Console.WriteLine(jsonResp);
                    return jsonResp;
                }
            }
            else if (_searchType == "1")
            {
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    RiverrNested[] jsonResp = JsonConvert.DeserializeObject<RiverrNested[]>(response.Content);
                    System.Console.WriteLine(jsonResp);
                    return jsonResp;
                }
            }
            else if (_searchType == "2")
            {
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    RivernNested[] jsonResp = JsonConvert.DeserializeObject<RivernNested[]>(response.Content);
                    System.Console.WriteLine(jsonResp);
                    return jsonResp;
                }
            }
            else if (_searchType == "3")
            {
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    LakeNested[] jsonResp = JsonConvert.DeserializeObject<LakeNested[]>(response.Content);
                    System.Console.WriteLine(jsonResp);
                    return jsonResp;
                }
            }
            else if (_searchType == "4")
            {
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    DitchNested[] jsonResp = JsonConvert.DeserializeObject<DitchNested[]>(response.Content);
                    System.Console.WriteLine(jsonResp);
                    return jsonResp;
                }
            }
            else if (_searchType == "5")
            {
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    PenNested[] jsonResp = JsonConvert.DeserializeObject<PenNested[]>(response.Content);
                    System.Console.WriteLine(jsonResp);
                    return jsonResp;
                }
            }
            else if (_searchType == "6")
            {
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    ManureNested[] jsonResp = JsonConvert.DeserializeObject<ManureNested[]>(response.Content);
                    System.Console.WriteLine(jsonResp);
                    return jsonResp;
                }
            }
            else if (_searchType == "7")
            {
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    OvermouthNested[] jsonResp = JsonConvert.DeserializeObject<OvermouthNested[]>(response.Content);
                    System.Console.WriteLine(jsonResp);
                    return jsonResp;
                }
            }
            else if (_searchType == "8")
            {
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    WasteNested[] jsonResp = JsonConvert.DeserializeObject<WasteNested[]>(response.Content);
                    System.Console.WriteLine(jsonResp);
                    return jsonResp;
                }
            }
            else if (_searchType == "9")
            {
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    RivfacNested[] jsonResp = JsonConvert.DeserializeObject<RivfacNested[]>(response.Content);
                    System.Console.WriteLine(jsonResp);
                    return jsonResp;
                }
            }
            else if (_searchType == "10")
            {
                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    BoNested[] jsonResp = JsonConvert.DeserializeObject<BoNested[]>(response.Content);
                    System.Console.WriteLine(jsonResp);
                    return jsonResp;
                }
            }

            // Reached both for a code outside "0" to "10" and for a failed response, so a null
            // result does not tell the two cases apart.
            return null;
        }

        /// <summary>
        /// Posts the credentials and returns the raw response body on 200 or 201, leaving any token
        /// parsing to the caller. Any other status, or any exception raised while sending, yields
        /// null.
        /// </summary>
        public async Task<String> GetUserLogin(string _email, string _pass)
        {
            try
            {
                var client = new RestClient(UserConstants.ADDRESS + "user/login/");
                client.Timeout = -1;
                var request = new RestRequest(Method.POST);

                // On a POST, RestSharp sends these parameters as form fields in the request body.
                request.AddParameter("email", _email);
                request.AddParameter("password", _pass);
                CancellationTokenSource source = new CancellationTokenSource();
                IRestResponse response = await client.ExecuteAsync(request, source.Token);

                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    return response.Content;
                }
            }
            catch (Exception e)
            {
                return null;
            }
            return null;
        }
        /// <summary>
        /// Sends the refresh value together with the bearer access token to end the session. It
        /// returns the raw body, or null, under the same rules as GetUserLogin.
        /// </summary>
        public async Task<String> GetUserLogout(string _token, string _refresh)
        {
            try
            {
                var client = new RestClient(UserConstants.ADDRESS + "user/logout/");
                client.Timeout = -1;
                var request = new RestRequest(Method.POST);

                request.AddHeader("Authorization", "Bearer " + _token);
                request.AddParameter("refresh", _refresh);
                CancellationTokenSource source = new CancellationTokenSource();
                IRestResponse response = await client.ExecuteAsync(request, source.Token);

                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    return response.Content;
                }
            }
            catch (Exception e)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// Lists the permission records one user holds on projects, with type=user selecting the
        /// lookup by user id. The catch turns any exception, including a JSON parse error, into
        /// null.
        /// </summary>
        public async Task<ProjectAuthInfo[]> GetProjectAuth(string _token, string _userId)
        {
            try
            {
                var client = new RestClient(UserConstants.ADDRESS + "api/project/auth");
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                request.AddHeader("Authorization", "Bearer " + _token);

                request.AddParameter("type", "user");
                request.AddParameter("user_id", _userId);
                CancellationTokenSource source = new CancellationTokenSource();
                IRestResponse response = await client.ExecuteAsync(request, source.Token);

                if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                {
                    ProjectAuthInfo[] jsonResp = JsonConvert.DeserializeObject<ProjectAuthInfo[]>(response.Content);
                    System.Console.WriteLine(jsonResp);
                    return jsonResp;
                }
            }
            catch (Exception e)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// Looks up the project ids the user may access through GetProjectAuth, then requests the
        /// details of exactly those projects in one call.
        /// </summary>
        public async Task<ProjectInfo[]> GetProjectList(string _token, string _userId)
        {
            ProjectAuthInfo[] infos = await GetProjectAuth(_token, _userId);
            // Null here covers both a failed permission call and a user with no projects, and in
            // both cases the second request is never sent.
            if (infos == null || infos.Length == 0)
            {
                return null;
            }
            // Joins the ids with commas and no trailing comma. For example, ids 3, 7 and 12 give
            // "3,7,12".
            string projectList = "";
            for (int i = 0; i < infos.Length; i++)
            {
                if (i == infos.Length - 1)
                {
                    projectList += infos[i].Project_Id.ToString();
                }
                else
                {
                    projectList += infos[i].Project_Id.ToString() + ",";
                }
            }
            // Unlike GetProjectAuth, this request is not inside a try, so an exception from
            // sending or from parsing the body reaches the caller.
            var client = new RestClient(UserConstants.ADDRESS + "api/project");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Bearer " + _token);
            request.AddParameter("project_list", projectList);
            CancellationTokenSource source = new CancellationTokenSource();
            IRestResponse response = await client.ExecuteAsync(request, source.Token);
            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
            {
                ProjectInfo[] jsonResp = JsonConvert.DeserializeObject<ProjectInfo[]>(response.Content);
                System.Console.WriteLine(jsonResp);
                return jsonResp;
            }
            return null;
        }

        /// <summary>
        /// Fetches the public project list. It needs only the token and no user id, and it follows
        /// the same 200/201 rule.
        /// </summary>
        public async Task<ProjectInfo[]> GetProjectPublicList(string _token)
        {
            var client = new RestClient(UserConstants.ADDRESS + "api/project/public");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Bearer " + _token);
            CancellationTokenSource source = new CancellationTokenSource();
            IRestResponse response = await client.ExecuteAsync(request, source.Token);
            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
            {
                ProjectInfo[] jsonResp = JsonConvert.DeserializeObject<ProjectInfo[]>(response.Content);
                System.Console.WriteLine(jsonResp);
                return jsonResp;
            }
            return null;
        }
    }
}
