/*
 * Groups questions under one type, the top level of the nested type, question, option, answer
 * contracts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Questionnaire.BusinessObjects
{
    [Serializable]
    [DataContract]
    public class QuestionTypeContract
    {
        [DataMember]
        public decimal TypeId { get; set; }

        [DataMember]
        public string TypeName { get; set; }

        [DataMember]
        public List<QuestionContract> Questions { get; set; }
    }
}
