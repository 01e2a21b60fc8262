/*
 * Describes one question with its options and its type's id and name, forming the middle level of
 * the type, question, option, answer nesting.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Questionnaire.BusinessObjects
{
    [Serializable]
    [DataContract]
    public class QuestionContract
    {
        [DataMember]
        public decimal QuesId { get; set; }

        [DataMember]
        public string QuesName { get; set; }

        [DataMember]
        public List<OptionsContract> Options { get; set; }

        [DataMember]
        public decimal TypeId { get; set; }

        [DataMember]
        public string TypeName { get; set; }

        [DataMember]
        public int? Score { get; set; }

        /// <summary>
        /// Nullable, so besides true and false it may be left unset.
        /// </summary>
        [DataMember]
        public bool? IsMultSele { get; set; }
    }
}
