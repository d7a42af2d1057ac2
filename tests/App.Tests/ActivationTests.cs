using App.Activation;
using App.Security;
using App.Sync;
using eTXgEx3D84Cv5hOXl6;
using Xunit;

namespace App.Tests
{
    public class ActivationTests
    {
        [Fact]
        public void MachineCodeIsRequestedWithItsFlagsInOrder()
        {
            string full = ActivationState.RequestValue();
            Assert.False(string.IsNullOrEmpty(full));
            // Building a value must match AppCore for the same flags.
            Assert.Equal(AppCore.et5vF33moK(false, true, false, false, false, false),
                ActivationState.BuildAndStoreValue(false, true, false, false, false, false));
            // Building and storing a value leaves what RequestValue returns unchanged.
            Assert.Equal(full, ActivationState.RequestValue());
        }

        [Fact]
        public void CodeBuilderPassesItsFlagsOnInTheOrderOfItsComment()
        {
            // CodeBuilder reorders its flags: its second flag reaches AppCore fourth, and its
            // third reaches AppCore second.
            Assert.Equal(AppCore.et5vF33moK(false, false, false, true, false, false),
                CodeBuilder.BuildCode(false, true, false, false, false, false));
            Assert.Equal(AppCore.et5vF33moK(false, true, false, false, false, false),
                CodeBuilder.BuildCode(false, false, true, false, false, false));
        }

        [Fact]
        public void LicenceIsRefused()
        {
            Assert.False(ActivationState.TryValidate(ActivationState.RequestValue()));
            Assert.False(ActivationState.TryValidate(""));
            Assert.False(CryptoHelper.HasEntry(CryptoHelper.ComputeKeyHash()));
            // Setting LastBytes must not make LoadBytes return them for a key that has no entry.
            CryptoHelper.LastBytes = new byte[] { 1, 2, 3 };
            Assert.Empty(CryptoHelper.LoadBytes(CryptoHelper.ComputeKeyHash()));
        }
    }
}
