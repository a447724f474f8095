/*
 * Holds a segment's translation status as a data-contract object and round-trips it through JSON
 * with the JsonDeserialize and JsonSerializer extension methods. Each helper parses the stored
 * JSON, changes only its own fields and serializes the whole object again. The other fields
 * therefore carry over unchanged. When JsonDeserialize returns null, a default status of 未翻译 with
 * empty fields is used.
 */
using System.Runtime.Serialization;
using YmGeneralLib.Generic;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 句段的翻译状态，以JSON保存在TransmateData.TranStatus中
    /// </summary>
    [DataContract]
    public class Status
    {
        public Status(string tranStatus, string source, string sourceWord, string errorStatus, string errorInfo)
        {
            TranStatus = tranStatus;
            Source = source;
            SourceWord = sourceWord;
            ErrorStatus = errorStatus;
            ErrorInfo = errorInfo;
        }

        /// <summary>
        /// 未翻译、草稿、已完成
        /// </summary>
        [DataMember]
        public string TranStatus { get; set; }

        /// <summary>
        /// 译文来源：匹配率（如“100%”）或“MT”，手动改过的末尾加“#”
        /// </summary>
        [DataMember]
        public string Source { get; set; }

        /// <summary>
        /// 来源给出的译文
        /// </summary>
        [DataMember]
        public string SourceWord { get; set; }

        /// <summary>
        /// 错误级别：Warning、Error
        /// </summary>
        [DataMember]
        public string ErrorStatus { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [DataMember]
        public string ErrorInfo { get; set; }
    }

    /// <summary>
    /// 改写翻译状态JSON中的某几项
    /// </summary>
    public static class TransStatusHelper
    {
        private static Status Read(string json)
        {
            return json.JsonDeserialize<Status>() ?? new Status("未翻译", "", "", "", "");
        }

        /// <summary>
        /// 记下译文来源与来源给出的译文；未翻译的句段填入译文后成为草稿
        /// </summary>
        public static string UpdateSource(string json, string source, string word)
        {
            var status = Read(json);
            status.Source = source;
            status.SourceWord = word;
            // Only 未翻译 moves to 草稿, and only when word has visible text. A segment already at 草稿
            // or 已完成 keeps its state, and a whitespace-only word changes nothing.
            if (status.TranStatus == "未翻译" && !string.IsNullOrWhiteSpace(word))
            {
                status.TranStatus = "草稿";
            }
            return status.JsonSerializer();
        }

        /// <summary>
        /// 改翻译状态
        /// </summary>
        public static string UpdateTranStatus(string json, string tranStatus)
        {
            var status = Read(json);
            // The value is stored as given, with no check against the three known states.
            status.TranStatus = tranStatus;
            return status.JsonSerializer();
        }

        /// <summary>
        /// 改错误级别与错误信息
        /// </summary>
        public static string UpdateErrorStatusAndInfo(string json, string errorStatus, string errorInfo)
        {
            var status = Read(json);
            status.ErrorStatus = errorStatus;
            status.ErrorInfo = errorInfo;
            return status.JsonSerializer();
        }
    }
}
