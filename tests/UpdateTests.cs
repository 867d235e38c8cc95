/*
 * Checks the private confrontoVersioni, which compares dotted version strings and returns 1, 0 or
 * -1.
 */
using Xunit;

namespace SiteSeeker.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void AVersionIsNewerOnlyWhenAPartIsHigher()
        {
            // Parts are compared as numbers, so 10 beats 9.
            Assert.Equal(1, InTempFolder.Call(typeof(Aggiornamento), "confrontoVersioni", "1.10.0", "1.9.3"));
            Assert.Equal(0, InTempFolder.Call(typeof(Aggiornamento), "confrontoVersioni", "1.5.0", "1.5.0"));
            Assert.Equal(-1, InTempFolder.Call(typeof(Aggiornamento), "confrontoVersioni", "1.4.9", "1.5.0"));
            // A missing part counts as zero.
            Assert.Equal(0, InTempFolder.Call(typeof(Aggiornamento), "confrontoVersioni", "1.5", "1.5.0"));
        }
    }
}
