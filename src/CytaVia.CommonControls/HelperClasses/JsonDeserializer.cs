using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

using Newtonsoft.Json;

namespace CytaVia.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            using (WebClient wc = new WebClient())
            {
                // Only the parse step below is caught, so download errors still reach the caller.
                var json = wc.DownloadData(url);
                // The bytes are always decoded as UTF-8, whatever charset the response declares.
                var text = System.Text.Encoding.UTF8.GetString(json);
                try
                {
                    return JsonConvert.DeserializeObject<T>(text);
                }
                catch (Exception)
                {
                    // Malformed JSON yields default(T), which is null for reference types, instead
                    // of an exception.
                    return default(T);
                }
            }
        }



        /// <summary>
        /// There is no catch here, so a missing file or bad JSON throws.
        /// </summary>
        public static List<T> DeserializeJsonFromPathList(string path)
        {
            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
        }

        public static T DeserializeJsonFromPath(string path)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }

        public static T DeserializeJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// Returns null when serialization throws.
        /// </summary>
        public static string Serialize(object json)
        {
            try
            {
            return JsonConvert.SerializeObject(json);
            }
            catch
            {
                return null;
            }
        }
    }
}
