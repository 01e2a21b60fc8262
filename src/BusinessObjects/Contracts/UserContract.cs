/*
 * Describes a respondent's profile and holds their answers as UserAnswerContract items, the same
 * type that is nested under each option.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Questionnaire.BusinessObjects
{
    [Serializable]
    [DataContract]
    public class UserContract
    {
        [DataMember]
        public decimal UserId { get; set; }

        [DataMember]
        public string Nickname { get; set; }

        /// <summary>
        /// A nullable bool gives three states: true, false or unset.
        /// </summary>
        [DataMember]
        public bool? Sex { get; set; }

        [DataMember]
        public string Work { get; set; }

        [DataMember]
        public string InternetTime { get; set; }

        [DataMember]
        public int? Age { get; set; }

        [DataMember]
        public List<UserAnswerContract> UserAnswers { get; set; }
    }
}
