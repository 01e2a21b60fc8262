/*
 * Describes one option of a question and holds the answers given for it as a nested list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Questionnaire.BusinessObjects
{
    [Serializable]
    [DataContract]
    public class OptionsContract
    {
        [DataMember]
        public decimal OptionId { get; set; }

        [DataMember]
        public decimal? QuestionId { get; set; }

        [DataMember]
        public string OptionName { get; set; }

        /// <summary>
        /// Stays null until a caller assigns it, because no list is created here.
        /// </summary>
        [DataMember]
        public List<UserAnswerContract> UserAnswerList { get; set; }

        [DataMember]
        public int? Scroe { get; set; }
    }
}
