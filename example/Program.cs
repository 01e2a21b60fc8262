/*
 * Builds one questionnaire category in memory, with a single question and two options, and writes
 * it to indented XML with DataContractSerializer. It prints that XML, then reads the same text
 * back and prints each question with its category and option names. One serializer instance is
 * used for both the write and the read, so the XML root element it expects matches the type being
 * read back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using Questionnaire.BusinessObjects;
using Questionnaire.BusinessObjects.Enumations;

namespace Questionnaire.Example
{
    public class Program
    {
        public static void Main()
        {
            var questionnaire = new QuestionTypeContract
            {
                TypeId = (int)QuestionCategory.GameInfo,
                TypeName = "Games",
                Questions = new List<QuestionContract>
                {
                    new QuestionContract
                    {
                        QuesId = 1, QuesName = "How often do you play?", TypeId = (int)QuestionCategory.GameInfo, TypeName = "Games", Score = 2, IsMultSele = false,
                        Options = new List<OptionsContract>
                        {
                            new OptionsContract { OptionId = 1, QuestionId = 1, OptionName = "Daily", Scroe = 2 },
                            new OptionsContract { OptionId = 2, QuestionId = 1, OptionName = "Weekly", Scroe = 1 }
                        }
                    }
                }
            };

            var serializer = new DataContractSerializer(typeof(QuestionTypeContract));
            var xml = new StringWriter();
            // The XmlWriter buffers its output, and the using block flushes it on dispose, so the
            // StringWriter holds the complete XML before it is printed or read.
            using (var writer = XmlWriter.Create(xml, new XmlWriterSettings { Indent = true }))
            {
                serializer.WriteObject(writer, questionnaire);
            }
            Console.WriteLine(xml);

            using (var reader = XmlReader.Create(new StringReader(xml.ToString())))
            {
                // Reading parses the printed text rather than reusing the original object, so the
                // output lines show only what survived the round trip.
                var read = (QuestionTypeContract)serializer.ReadObject(reader);
                foreach (var question in read.Questions)
                {
                    // The cast turns the stored integer TypeId back into the enum member name for
                    // display. A TypeId with no matching member would print as a bare number.
                    Console.WriteLine("{0}: {1} [{2}]", (QuestionCategory)read.TypeId, question.QuesName,
                        string.Join(", ", question.Options.Select(o => o.OptionName)));
                }
            }
        }
    }
}
