using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xunit;

namespace App.Tests
{
    public class LauncherTests
    {
        [Fact]
        public void StartStopsAtTheLicenceCheck()
        {
            // Running the static constructor wraps whatever it throws, so the licence failure
            // appears as the inner exception.
            TypeInitializationException e = Assert.Throws<TypeInitializationException>(
                () => RuntimeHelpers.RunClassConstructor(typeof(App.Startup.Launcher).TypeHandle));
            Assert.IsType<LicenseException>(e.InnerException);
        }
    }
}
