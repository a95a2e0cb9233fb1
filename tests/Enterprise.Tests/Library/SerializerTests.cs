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
            return typeof(IServiceData).Assembly.GetTypes()
                .Where(t => typeof(IServiceData).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.FullName);
        }

        private static object roundTrip(IServiceData sent)
        {
            var writer = new IWSerializer();
            sent.Serialize(writer, 1);
            var received = (IServiceData)Activator.CreateInstance(sent.GetType());
            received.Deserialize(new IWSerializer(), writer.OutputBuffer, 1);
            return received;
        }

        /// <summary>
        /// Members that the binary form leaves out on purpose.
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
                    failures.AddRange(DataObjects.Differences(filled, roundTrip(filled), type.Name)
                        .Where(difference => !notSent.Any(difference.StartsWith)));
                }
                catch (Exception ex)
                {
                    failures.Add(type.Name + ": " + ex.GetType().Name + " " + ex.Message);
                }
            }
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }
    }
}
