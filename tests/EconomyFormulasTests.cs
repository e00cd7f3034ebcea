using System;
using Xunit;

public class EconomyFormulasTests
{
	[Fact]
	public void LinearValuesGrowByTheFactorTimesTheLevel ()
	{
		// 330 = 100 × 3 × 1.1, and level 0 gives nothing.
		Assert.Equal (330, EconomyFormulas.Cost_Calculation (100, 3));
		Assert.Equal (330, EconomyFormulas.Population_Calculation (100, 3));
		Assert.Equal (330, EconomyFormulas.StorageCapacity_Calculation (100, 3));
		Assert.Equal (330, EconomyFormulas.ProductionPerHour_Calculation (100, 3));
		Assert.Equal (330, EconomyFormulas.XP_Calculation (100, 3));
		Assert.Equal (0, EconomyFormulas.Cost_Calculation (100, 0));
	}

	/// <summary>
	/// A negative duration still costs one gem; only exactly zero is free.
	/// </summary>
	[Theory]
	[InlineData (1800, 10)]
	[InlineData (0, 0)]
	[InlineData (-5, 1)]
	[InlineData (60, 1)]
	[InlineData (3600, 20)]
	[InlineData (86400, 260)]
	[InlineData (604800, 1000)]
	[InlineData (1209600, 1863)]
	public void GemPriceFollowsThePiecesThatMeetAtTheirBoundaries (int seconds, int gems)
	{
		Assert.Equal (gems, EconomyFormulas.Gems_Calculation (seconds));
	}

	[Fact]
	public void UpgradeValuesCompoundFromTheBase ()
	{
		// Level 1 is the base, so level 4 is three steps up: 10 × 1.3³ ≈ 21.97 gives 22.
		Assert.Equal (22, EconomyFormulas.Residential_Hut_Cost_Population_Formula_Upgrade (10, 4));
	}

	[Fact]
	public void EachValueCompoundsOnItsOwnChain ()
	{
		// Level 3 is two steps up: 225 = 100 × 1.5², 144 = 100 × 1.2², 169 = 100 × 1.3², 121 = 100
		// × 1.1².
		Assert.Equal (225, EconomyFormulas.Residential_Cottage_Cost_Coins_Formula_Upgrade (100, 3));
		Assert.Equal (144, EconomyFormulas.Residential_Cottage_Cost_Tools_Formula_Upgrade (100, 3));
		Assert.Equal (144, EconomyFormulas.Residential_Cottage_Production_Coins_Formula_Upgrade (100, 3));
		Assert.Equal (110, EconomyFormulas.Production_JewelaryMaker_Production_Tools_5min_Formula_Upgrade (100, 3));
		Assert.Equal (110, EconomyFormulas.Production_JewelaryMaker_Production_Tools_15min_Formula_Upgrade (100, 3));
		Assert.Equal (169, EconomyFormulas.Production_JewelaryMaker_Gems_Upgrade__Formula (100, 3));
		Assert.Equal (169, EconomyFormulas.Production_Armory_Gems_Upgrade__Formula (100, 3));
		Assert.Equal (110, EconomyFormulas.Natural_Mine_Cost_Population_Formula_Upgrade (100, 3));
		Assert.Equal (110, EconomyFormulas.Natural_Mine_Cost_Coins_Formula_Upgrade (100, 3));
		Assert.Equal (110, EconomyFormulas.Natural_Mine_Cost_Tools_Formula_Upgrade (100, 3));
		Assert.Equal (110, EconomyFormulas.Natural_Mine_Production_MetalBars_Formula_Upgrade (100, 3));
		Assert.Equal (144, EconomyFormulas.Natural_Mine_Reward_Gems_Formula_Upgrade (100, 3));
		Assert.Equal (121, EconomyFormulas.TownHall_Population_For_Upgrade (100, 3));
	}

	[Fact]
	public void EachLevelIsRoundedBeforeTheNext ()
	{
		Assert.Equal (23, EconomyFormulas.Residential_Hut_Cost_Coins_Formula_Upgrade (10, 3));
		// Once 1 rounds back to 1 at a level, it stays 1 at every later level; compounded without
		// rounding it would grow.
		Assert.Equal (1, EconomyFormulas.Residential_Hut_Cost_Tools_Formula_Upgrade (1, 5));
		Assert.Equal (9, EconomyFormulas.TownHall_Production (9, 10));
		Assert.Equal (53, EconomyFormulas.Residential_Hut_On_Upgrade_XP_Formula (50, 2));
		Assert.Equal (56, EconomyFormulas.Residential_Hut_On_Upgrade_XP_Formula (50, 3));
	}

	[Fact]
	public void TownHallCostsStartAtLevelFiveOrFifteen ()
	{
		// Jewellery and metals count levels from 5, armory and oil from 15: 121 = 100 × 1.1² two
		// levels past 5, 110 one level past 15.
		Assert.Equal (100, EconomyFormulas.TownHall_Cost_Jewelary (100, 5));
		Assert.Equal (121, EconomyFormulas.TownHall_Cost_Metals (100, 7));
		Assert.Equal (100, EconomyFormulas.TownHall_Cost_Armory (100, 15));
		Assert.Equal (110, EconomyFormulas.TownHall_Cost_Oil (100, 16));
	}

	[Fact]
	public void XpForLevelComesFromTheTable ()
	{
		// The table covers levels 1 to 21; 0 and 22 fall outside it and throw.
		Assert.Equal (1820, EconomyFormulas.Calculate_XP_For_Level (16));
		Assert.Equal (38, EconomyFormulas.Calculate_XP_For_Level (1));
		Assert.Equal (4993, EconomyFormulas.Calculate_XP_For_Level (21));
		Assert.Throws<IndexOutOfRangeException> (() => EconomyFormulas.Calculate_XP_For_Level (0));
		Assert.Throws<IndexOutOfRangeException> (() => EconomyFormulas.Calculate_XP_For_Level (22));
	}
}
