using System;
using Xunit;

namespace ClassLibrary1.Tests
{
    public class DesEncryptorTests
    {
        [Fact]
        public void DESEncryptGivesDesCbcInBase64 ()
        {
            Assert.Equal ("nr8eXHjt4d7WxGq+i7lCGw==", DesEncryptor.DESEncrypt ("hello world", "abcdefgh"));
        }

        [Theory]
        [InlineData ("", "abcdefgh")]
        [InlineData ("hello", "")]
        [InlineData ("hello", "abcdefg")]
        public void DESEncryptRefusesEmptyTextOrBadKey (string text, string key)
        {
            // Assert.Throws needs exactly Exception; a derived type fails the test.
            Assert.Throws<Exception> (() => DesEncryptor.DESEncrypt (text, key));
        }

        [Fact]
        public void SysclassEncryptsBehindItsGuard ()
        {
            Assert.Equal ("rMYhZbORfxI=", DesEncryptor.sysclass ("12345", "GUARD_TOKEN"));
            // Any token other than the guard must throw, not encrypt.
            Assert.Throws<Exception> (() => DesEncryptor.sysclass ("12345", "CHANGEME"));
        }

        [Fact]
        public void HelpersCompare ()
        {
            // ifstring is true when the strings differ; iftick negates its flag.
            Assert.True (DesEncryptor.ifstring ("a", "b"));
            Assert.False (DesEncryptor.ifstring ("a", "a"));
            Assert.True (DesEncryptor.iftick (false));
            Assert.False (DesEncryptor.iftick (true));
        }
    }
}
