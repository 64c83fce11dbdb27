using Xunit;

public class SmokeTests : GameTest
{
    [Fact]
    public void Starts()
    {
        NewGameWithTeam();
        Assert.Equal("Tigers", Get<DataManager>().playerTeamTxt.text);
    }
}
