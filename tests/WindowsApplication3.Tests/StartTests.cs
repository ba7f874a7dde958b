/*
 * A new Form01 sets up the static m_data with nine default courses, their names and widths, and
 * the test checks them.
 */
using WindowsApplication3;
using Xunit;

namespace WindowsApplication3.Tests
{
    public class StartTests
    {
        [Fact]
        public void Form01SplitsTheShellIntoItsDefaultCourses()
        {
            using (new Form01())
            {
                list_data data = Form01.m_data;
                Assert.Equal(9, data.m_NumPatition);
                Assert.Equal("第1带", data.myAL[0].m_patition);
                Assert.Equal(1.67, data.myAL[0].m_width, 3);
                Assert.Equal(1.62, data.myAL[8].m_width, 3);
                // myAL holds entries beyond the nine courses, and these are left with zero width.
                Assert.Equal(0.0, data.myAL[9].m_width);
            }
        }
    }
}
