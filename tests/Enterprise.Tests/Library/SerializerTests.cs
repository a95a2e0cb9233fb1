/*
 * Tests that the IWSerializer binary format brings values back unchanged. dataClasses finds the
 * concrete IServiceData classes by reflection. roundTrip writes one with a serializer, creates a
 * blank instance of the same type and reads the writer's OutputBuffer into it. The main test fills
 * each class, lists the differences after the round trip and collects failures so that every
 * failing type shows up in a single assert. The other tests cover nullable and string values, a
 * hierarchy with no type and a default schedule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// Binary transfer of data objects: every IServiceData class written with IWSerializer and
    /// read back.
    /// </summary>
    public class SerializerTests
    {
        private static IEnumerable<Type> dataClasses()
        {
            // A parameterless constructor is required because roundTrip builds the receiving
            // object with Activator.CreateInstance.
            return typeof(IServiceData).Assembly.GetTypes()
                .Where(t => typeof(IServiceData).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.FullName);
        }

        private static object roundTrip(IServiceData sent)
        {
            var writer = new IWSerializer();
            sent.Serialize(writer, 1);
            var received = (IServiceData)Activator.CreateInstance(sent.GetType());
            // A separate serializer reads the writer's buffer, and it is given the same argument 1
            // that was used for writing.
            received.Deserialize(new IWSerializer(), writer.OutputBuffer, 1);
            return received;
        }

        /// <summary>
        /// Members that the binary form leaves out on purpose: a summary's processor travels by its
        /// ID alone.
        /// </summary>
        private static readonly string[] notSent = { "CreditSummary.Processor.", "User.LoginId:" };

        [Fact]
        public void EveryDataClass_ComesBackAsItWasSent()
        {
            var failures = new List<string>();
            foreach (Type type in dataClasses())
            {
                try
                {
                    var filled = (IServiceData)DataObjects.Filled(type);
                    // The hierarchy type is a name that selects one of the known column maps.
                    if (filled is ItemHierarchy hierarchy) hierarchy.Type = "MenuItem";
                    // Differences under the notSent prefixes are dropped, but a difference in the
                    // processor's ID is still reported, since that ID must survive the round trip.
                    failures.AddRange(DataObjects.Differences(filled, roundTrip(filled), type.Name)
                        .Where(difference => !notSent.Any(difference.StartsWith) || difference.StartsWith("CreditSummary.Processor.ID:")));
                }
                catch (Exception ex)
                {
                    // Exceptions are recorded per type so the loop continues and one broken class
                    // doesn't hide the others.
                    failures.Add(type.Name + ": " + ex.GetType().Name + " " + ex.Message);
                }
            }
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        [Fact]
        public void NullableAndStringValues_ComeBackInStep()
        {
            var sent = new object[]
            {
                (DateTime?)null,
                new Dictionary<string, string> { { "name", null }, { "city", "Leeds" } },
                new List<decimal?> { 1.5m, null },
                new List<string> { null, "x" },
                7,
            };
            var writer = new IWSerializer();
            // A null has no runtime type, so the first value is written as DateTime?. All five
            // values go into one buffer in order.
            foreach (object value in sent) writer.WriteObject(value?.GetType() ?? typeof(DateTime?), value, 1);

            // One reader reads all five values in turn from the same buffer, so the reads must
            // follow the write order and types.
            var reader = new IWSerializer();
            Assert.Null(reader.ReadObject(typeof(DateTime?), writer.OutputBuffer, 1));
            // Null strings in the dictionary come back as "", while the null decimal in the list
            // at 125 stays null.
            Assert.Equal(new Dictionary<string, string> { { "name", "" }, { "city", "Leeds" } }, reader.ReadObject(typeof(Dictionary<string, string>), writer.OutputBuffer, 1));
            Assert.Equal(new List<decimal?> { 1.5m, null }, reader.ReadObject(typeof(List<decimal?>), writer.OutputBuffer, 1));
            Assert.Equal(new List<string> { "", "x" }, reader.ReadObject(typeof(List<string>), writer.OutputBuffer, 1));
            Assert.Equal(7, reader.ReadObject(typeof(int), writer.OutputBuffer, 1));
        }

        [Fact]
        public void Hierarchy_WithNoType_ComesBackWithoutChangingTheSharedMaps()
        {
            // The receiving hierarchy starts as "Site", which maps to "org_hierarchy" as shown at
            // 140. Deserializing a hierarchy with no type leaves TableName "", and a new "Site"
            // hierarchy still gets the original table name.
            var received = new ItemHierarchy("Site");
            var writer = new IWSerializer();
            new ItemHierarchy { Name = "Bar" }.Serialize(writer, 1);

            received.Deserialize(new IWSerializer(), writer.OutputBuffer, 1);

            Assert.Equal(("Bar", ""), (received.Name, received.TableName));
            Assert.Equal("org_hierarchy", new ItemHierarchy("Site").TableName);
        }

        [Fact]
        public void NewSchedule_CanBeSent()
        {
            // A new Schedule's WkEndDate is DateTime.MinValue, and the round trip must keep that
            // value.
            Assert.Equal(DateTime.MinValue, ((Schedule)roundTrip(new Schedule())).WkEndDate);
        }
    }
}
