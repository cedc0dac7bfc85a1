/*
 * Checks three value wrappers made by one factory object: a nullable double that throws on read
 * until it is set and reads as empty again after Clear, a fixed-length double array whose unset
 * slots read as zero, and an integer list with Add, RemoveAt, Count, an indexer and Contains.
 */
using System;
using WrapperSystem;
using Xunit;

namespace Foundation.Tests.Parts
{
    public class WrapperSystemTests
    {
        [Fact]
        public void ComValueWrappersCreateAndHoldTheirValues()
        {
            var factory = new DataTypesASSteelDesign();

            INullableDouble nullable = factory.Create_INullableDouble();
            Assert.False(nullable.HasValue);
            Assert.ThrowsAny<Exception>(() => nullable.Value);
            nullable.Value = 2.5;
            Assert.True(nullable.HasValue);
            Assert.Equal(2.5, nullable.Value);
            nullable.Clear();
            Assert.False(nullable.HasValue);

            double_Array array = factory.Create_double_Array(3);
            array[2] = 7.0;
            Assert.Equal(3, array.Length);
            Assert.Equal(new[] { 0.0, 0.0, 7.0 }, array.GetInterface());

            IList_int_ list = factory.Create_IList_int_();
            list.Add(4);
            list.Add(9);
            // Removing index 0 drops the 4, so the 9 moves to index 0 and the count falls from 2
            // to 1.
            list.RemoveAt(0);
            Assert.Equal(1, list.Count);
            Assert.Equal(9, list[0]);
            Assert.True(list.Contains(9));
        }
    }
}
