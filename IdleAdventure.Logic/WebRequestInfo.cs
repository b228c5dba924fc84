/*
 * Describes one web request and, later, its outcome. The inputs are the character, URL, post data,
 * method and the UpadteCookies flag; IsFinished, ResponseResult and Exception hold the result.
 */
using System;
using System.Collections.Generic;

namespace IdleAdventure.Logic
{
    public class WebRequestInfo
    {
        public Character Char { get; set; }
        public string Url { get; set; }
        public bool UpadteCookies { get; set; }
        public Dictionary<string, string> PostData { get; set; }
        public WebRequestMethodEnum RequestMethod { get; set; }
        public bool IsFinished { get; set; }
        public string ResponseResult { get; set; }
        public Exception Exception { get; set; }

    }
}
