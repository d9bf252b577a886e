/*
 * Checks that calling Close on a new OutLookSend returns true and raises its Closed event exactly
 * once.
 */
using OfficeAppLib;
using Xunit;

public class OutLookSendTests
{
    [Fact]
    public void CloseRaisesClosedOnceAndReportsTrue()
    {
        OutLookSend send = new OutLookSend();
        int raised = 0;
        send.Closed += delegate { raised++; };
        Assert.True(send.Close());
        Assert.Equal(1, raised);
    }
}
