/*
 * Carries one flat answer row that joins a user's profile, a question and its type, and the chosen
 * option into one serializable record. Both attributes are applied, so DataContractSerializer
 * writes only the [DataMember] properties.
 */
using System;
using System.Runtime.Serialization;

namespace Questionnaire.BusinessObjects
{
    [Serializable]
    [DataContract]
    public class AnswerViewContract
    {
        [DataMember]
        public decimal UserId { get; set; }

        [DataMember]
        public string Nickname { get; set; }

        [DataMember]
        public bool? Sex { get; set; }

        [DataMember]
        public int? Age { get; set; }

        [DataMember]
        public string Work { get; set; }

        [DataMember]
        public string InternetTime { get; set; }

        [DataMember]
        public DateTime? TestDate { get; set; }

        [DataMember]
        public string TypeName { get; set; }

        [DataMember]
        public decimal QuestionId { get; set; }

        [DataMember]
        public string QuestionName { get; set; }

        [DataMember]
        public string OptionName { get; set; }

        /// <summary>
        /// OptionId is nullable while QuestionId and TypeId are not, so a row can name a question
        /// with no option set.
        /// </summary>
        [DataMember]
        public decimal? OptionId { get; set; }

        [DataMember]
        public decimal TypeId { get; set; }
    }
}
