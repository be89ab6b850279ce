using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace AspQuestionnaire.Tests
{
    /// <summary>
    /// A user of the running site: GETs pages and posts their forms back as a browser would,
    /// with the form's fields, the values typed in, and the button clicked.
    /// </summary>
    public class SiteClient
    {
        /// <summary>
        /// The site must already be running at this address.
        /// </summary>
        private const string BaseUrl = "http://127.0.0.1:8016/";
        /// <summary>
        /// The cookie container keeps the sign-in cookie across requests, as a browser does.
        /// </summary>
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });

        /// <summary>The address of the last page, relative to the site.</summary>
        public string Url { get; private set; }

        /// <summary>The HTML of the last page.</summary>
        public string Html { get; private set; }

        public static SiteClient SignIn(string login, string password)
        {
            SiteClient site = new SiteClient();
            site.Get("Login.aspx");
            site.Click("Sign in", new Dictionary<string, string> { { "LoginTextBox", login }, { "PasswordTextBox", password } });
            return site;
        }

        public SiteClient Get(string url)
        {
            // Blocks on the result. A page that does not answer 200 throws in Read.
            return Read(client.GetAsync(BaseUrl + url).Result);
        }

        public byte[] GetBytes(string url, out string contentType)
        {
            // The address comes from HTML, so entities such as &amp; in its query are decoded
            // before the request.
            HttpResponseMessage response = client.GetAsync(BaseUrl + WebUtility.HtmlDecode(url)).Result;
            contentType = response.Content.Headers.ContentType.MediaType;
            return response.Content.ReadAsByteArrayAsync().Result;
        }

        /// <summary>
        /// Clicks the index-th button (or postback link) with that caption whose name or script holds
        /// <paramref name="within"/>, in the table row that holds the text <paramref name="row"/> if one is given;
        /// <paramref name="values"/> are typed into the fields whose names end with their keys.
        /// </summary>
        public SiteClient Click(string caption, IDictionary<string, string> values = null, string within = "", int index = 0, string row = null)
        {
            Dictionary<string, string> form = Fields();
            if (values != null)
                foreach (KeyValuePair<string, string> value in values)
                    form[form.Keys.Single(name => name == value.Key || name.EndsWith("$" + value.Key))] = value.Value;

            // Buttons are submit or button inputs and __doPostBack links. ElementAt throws when
            // fewer than index+1 match.
            Match button = Regex.Matches(row == null ? Html : RowHtml(row), @"<input[^>]*type=""(submit|button)""[^>]*>|<a[^>]*href=""javascript:__doPostBack[^>]*>[^<]*</a>")
                .Cast<Match>().Where(m => Caption(m.Value) == caption && m.Value.Contains(within)).ElementAt(index);
            Match postBack = Regex.Match(WebUtility.HtmlDecode(button.Value), @"__doPostBack\('([^']*)','([^']*)'\)");
            // A link posts back through __EVENTTARGET and __EVENTARGUMENT. A plain button instead
            // sends its own name with its caption, as a browser sends the clicked button.
            if (postBack.Success)
            {
                form["__EVENTTARGET"] = postBack.Groups[1].Value;
                form["__EVENTARGUMENT"] = postBack.Groups[2].Value;
            }
            else
            {
                form[Attribute(button.Value, "name")] = caption;
            }
            return Post(form);
        }

        /// <summary>Posts the form back with a changed list, as a list that posts back by itself does.</summary>
        public SiteClient Select(string list, string value)
        {
            Dictionary<string, string> form = Fields();
            // Naming the list as __EVENTTARGET makes the page raise its change event, as the
            // list's own postback script would.
            string name = form.Keys.Single(key => key.EndsWith("$" + list));
            form[name] = value;
            form["__EVENTTARGET"] = name;
            return Post(form);
        }

        /// <summary>The fields the form would post: text, hidden and password inputs, text areas and the lists' selected values.</summary>
        public Dictionary<string, string> Fields()
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, @"<input[^>]*type=""(hidden|text|password)""[^>]*>"))
                fields[Attribute(input.Value, "name")] = Attribute(input.Value, "value");
            foreach (Match area in Regex.Matches(Html, @"<textarea[^>]*name=""([^""]*)""[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                fields[WebUtility.HtmlDecode(area.Groups[1].Value)] = WebUtility.HtmlDecode(area.Groups[2].Value).TrimStart('\r', '\n');
            foreach (Match list in Regex.Matches(Html, @"<select[^>]*name=""([^""]*)""[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                MatchCollection options = Regex.Matches(list.Groups[2].Value, @"<option[^>]*>");
                // A list with no selected option posts its first option, as a browser does. An
                // empty list posts nothing.
                Match selected = options.Cast<Match>().FirstOrDefault(o => o.Value.Contains("selected")) ?? options.Cast<Match>().FirstOrDefault();
                if (selected != null)
                    fields[WebUtility.HtmlDecode(list.Groups[1].Value)] = Attribute(selected.Value, "value");
            }
            return fields;
        }

        /// <summary>The options (value, text) of the list whose name ends with <paramref name="list"/>.</summary>
        public List<KeyValuePair<string, string>> Options(string list, int index = 0)
        {
            // The index picks among several lists whose names end the same way. It throws when
            // there are too few.
            Match select = Regex.Matches(Html, @"<select[^>]*name=""[^""]*\$" + Regex.Escape(list) + @"""[^>]*>(.*?)</select>", RegexOptions.Singleline)[index];
            return Regex.Matches(select.Groups[1].Value, @"<option[^>]*value=""([^""]*)""[^>]*>([^<]*)<").Cast<Match>()
                .Select(o => new KeyValuePair<string, string>(WebUtility.HtmlDecode(o.Groups[1].Value), WebUtility.HtmlDecode(o.Groups[2].Value))).ToList();
        }

        /// <summary>The value of the option with that text, in the list whose name ends with <paramref name="list"/>.</summary>
        public string OptionValue(string list, string text)
        {
            return Options(list).Single(o => o.Value == text).Key;
        }

        /// <summary>The page's text, tags left out and spaces folded, for checks on what a user reads.</summary>
        public string Text
        {
            get
            {
                // Scripts are removed first so their code is not read as page text.
                return PlainText(Regex.Replace(Html, @"<script.*?</script>", " ", RegexOptions.Singleline));
            }
        }

        /// <summary>The text of the grid row (table row) that holds <paramref name="text"/>, or null.</summary>
        public string Row(string text)
        {
            return RowsHtml().Select(row => PlainText(row).Trim()).FirstOrDefault(row => row.Contains(text));
        }

        /// <summary>The postback argument of a grid row's button, "Select$2" say, in the row that holds the text.</summary>
        public string Command(string text, string command)
        {
            // Empty when the row has no such command.
            return Regex.Match(RowHtml(text), Regex.Escape(command) + @"\$\d+").Value;
        }

        /// <summary>The HTML of the first table row that holds the text.</summary>
        public string RowHtml(string text)
        {
            // Throws when no row holds the text, unlike Row, which gives null.
            return RowsHtml().First(row => row.Contains(text));
        }

        private IEnumerable<string> RowsHtml()
        {
            // The non-greedy match ends at the first </tr>, so a row holding a nested table is cut
            // short.
            return Regex.Matches(Html, @"<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>().Select(row => row.Value);
        }

        /// <summary>HTML as a user reads it: tags left out and spaces folded.</summary>
        private static string PlainText(string html)
        {
            // Tags become spaces so neighbouring cells do not run together. For example,
            // "Name</td><td>X" reads "Name X".
            return Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]+>", " ")), @"\s+", " ");
        }

        private SiteClient Post(Dictionary<string, string> form)
        {
            // Posts to the last page's address, where an ASP.NET form posts back.
            return Read(client.PostAsync(BaseUrl + Url, new FormUrlEncodedContent(form)).Result);
        }

        private SiteClient Read(HttpResponseMessage response)
        {
            Html = response.Content.ReadAsStringAsync().Result;
            // Html is kept before the check, so the error message carries the page's text.
            if (response.StatusCode != HttpStatusCode.OK)
                throw new InvalidOperationException(String.Format("{0} answered {1}: {2}", response.RequestMessage.RequestUri, response.StatusCode, Text));
            // After redirects, the response's request is the final one, so Url names the page the
            // redirects led to.
            Url = response.RequestMessage.RequestUri.PathAndQuery.TrimStart('/');
            return this;
        }

        private static string Caption(string tag)
        {
            Match link = Regex.Match(tag, @">([^<]*)</a>");
            // A link's caption is its text; an input's caption is its value.
            return link.Success ? WebUtility.HtmlDecode(link.Groups[1].Value) : Attribute(tag, "value");
        }

        private static string Attribute(string tag, string name)
        {
            // The leading space keeps "name" from matching inside another attribute such as
            // "data-name". A missing attribute gives "".
            Match match = Regex.Match(tag, @"\s" + name + @"=""([^""]*)""");
            return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : "";
        }
    }
}
