/*
 * Drives the garden only through its text commands: each case builds a fresh garden, runs the
 * comma-separated commands in order and checks that the expected text appears in the state the
 * last command returns.
 */
using System.Linq;
using Xunit;

public class GardenTests
{
    // Plays the commands on a new garden; the last state printed holds the text.
    [Theory]
    [InlineData("click 1", "Garden, seed mode, pot 1: growing, pot 2: empty")]
    [InlineData("water", "water mode")]
    [InlineData("water,seed", "seed mode")]
    [InlineData("click 1,wait 9,click 1,wait 1", "flower 1.00")]
    [InlineData("click 1,wait 11,click 1", "flower 0.99")]
    [InlineData("click 1,water,click 1,click 2", "pot 1: growing, pot 2: empty")]
    [InlineData("click 1,wait 80,water,click 1", "flower 0.80")]
    [InlineData("click 1,wait 20,water,click 1", "flower 1.00")]
    [InlineData("click 1,wait 106", "flower 0.04")]
    [InlineData("click 1,wait 108,click 1,wait 10", "flower 1.00")]
    [InlineData("load Menu", "Menu, ")]
    [InlineData("load Nowhere", "Garden, ")]
    public void PlaysTheGarden(string commands, string expected)
    {
        Garden garden = Garden.Build();
        // Aggregate throws away the earlier states, so only the final Run result is searched.
        Assert.Contains(expected, commands.Split(',').Aggregate("", (state, line) => garden.Run(line)));
    }
}
