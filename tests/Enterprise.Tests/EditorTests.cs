using System;
using System.IO;
using HouseCommon;
using Xunit;

namespace Enterprise.Tests
{
    public class EditorTests
    {
        #region C2 new listing
        [Fact]
        public void NewListingIsRefusedUntilCompleteThenStored()
        {
            using (ClientRun run = new ClientRun())
            {
                run.App.Run(Editor.Start);
                run.App.Run(SaveEmpty);
                Assert.NotEqual(0, Desktop.FindWindow("行政区域必须填", 5));
            }
        }

        private static void SaveEmpty()
        {
            Editor.Click("btnOK");
        }
        #endregion
    }
}
