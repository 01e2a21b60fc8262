/*
 * Checks that the questionnaire contracts survive serialization unchanged. A category holding a
 * question, an option and a nested answer goes through DataContractSerializer, as do a respondent
 * with answers and a flat report row. The category also goes through BinaryFormatter. Static
 * fixtures are shared across the tests, and each test compares the whole object graph with strict
 * equivalence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Questionnaire.BusinessObjects.Enumations;
using Xunit;

namespace Questionnaire.BusinessObjects.Tests
{
    public class ContractExchangeTests
    {
        /// <summary>
        /// A fixed timestamp gives the answer's TestDate the same value on every run, so the
        /// equivalence checks compare a known value.
        /// </summary>
        private static readonly DateTime TestDate = new DateTime(2026, 12, 11, 9, 30, 0);

        /// <summary>
        /// The same answer instance sits both in the option's UserAnswerList and in the
        /// respondent's UserAnswers, so both graphs carry an identical nested answer.
        /// </summary>
        private static readonly UserAnswerContract Answer = new UserAnswerContract { AnswerId = 1000, OptionId = 100, UserId = 7, TestDate = TestDate };

        private static readonly QuestionTypeContract SnsQuestionnaire = new QuestionTypeContract
        {
            TypeId = (int)QuestionCategory.SnsInfo,
            TypeName = "SNS",
            Questions = new List<QuestionContract>
            {
                new QuestionContract
                {
                    QuesId = 10, QuesName = "Which networks do you use?", TypeId = (int)QuestionCategory.SnsInfo, TypeName = "SNS", Score = 5, IsMultSele = true,
                    Options = new List<OptionsContract>
                    {
                        new OptionsContract
                        {
                            OptionId = 100, QuestionId = 10, OptionName = "Weibo", Scroe = 3,
                            UserAnswerList = new List<UserAnswerContract> { Answer }
                        }
                    }
                }
            }
        };

        /// <summary>
        /// Serializes the contract to a memory stream and reads it back with a serializer built for
        /// the declared type T. The stream's Position must be reset to zero first; otherwise
        /// ReadObject starts at the end of the written data and fails.
        /// </summary>
        private static T RoundTrip<T>(T contract)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, contract);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void QuestionnaireRoundTripsWithItsCategory()
        {
            var read = RoundTrip(SnsQuestionnaire);

            // Passing true makes Assert.Equivalent strict, so a property found on the read object
            // but not on the expected one also fails the test.
            Assert.Equivalent(SnsQuestionnaire, read, true);
            // TypeId is stored as a plain int, and this cast checks that it still maps to the
            // intended category.
            Assert.Equal(QuestionCategory.SnsInfo, (QuestionCategory)read.TypeId);
        }

        [Fact]
        public void RespondentRoundTripsWithAnswers()
        {
            var user = new UserContract
            {
                UserId = 7, Nickname = "li", Sex = false, Age = 24, Work = "student", InternetTime = "3h",
                UserAnswers = new List<UserAnswerContract> { Answer }
            };

            Assert.Equivalent(user, RoundTrip(user), true);
        }

        [Fact]
        public void AnswerReportRowRoundTrips()
        {
            var row = new AnswerViewContract
            {
                UserId = 7, Nickname = "li", Sex = true, Age = 24, Work = "student", InternetTime = "3h", TestDate = TestDate,
                TypeName = "SNS", QuestionId = 10, QuestionName = "Which networks do you use?", OptionName = "Weibo", OptionId = 100, TypeId = (int)QuestionCategory.SnsInfo
            };

            Assert.Equivalent(row, RoundTrip(row), true);
        }

        [Fact]
        public void QuestionnaireRoundTripsThroughBinaryFormatter()
        {
            // BinaryFormatter requires every type in the graph to be marked serializable,
            // including the nested answer list, or Serialize throws.
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, SnsQuestionnaire);
                stream.Position = 0;

                // Deserialize returns object, so the check compares property values rather than
                // relying on the static type.
                Assert.Equivalent(SnsQuestionnaire, formatter.Deserialize(stream), true);
            }
        }
    }
}
