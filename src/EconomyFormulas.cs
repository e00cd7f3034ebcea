/*
 * Turns a base value and a level number into integer economy figures such as costs, production,
 * storage, XP rewards and gem prices, and turns a remaining time into a gem price. Most methods
 * compound: level 1 returns the base unchanged, and each higher level recurses one level down,
 * grows that result by a fixed rate and rounds it, so the recursion is LevelNo − 1 calls deep. The
 * first five methods instead scale linearly by the 1.1 factor times the level, and a few XP
 * methods return the level itself or look it up in a fixed table. No method keeps state between
 * calls or needs calls in any order.
 */
using UnityEngine;
using System;
public static class EconomyFormulas
{
	/// <summary>
	/// Multiplier used only by the five linear formulas that follow. Because it is a float, those
	/// formulas work in float arithmetic and then truncate, e.g. 50 × 1.1 × 2 gives 110.
	/// </summary>
	private const float factor = 1.1f;
	
	/// <summary>
	/// Linear in level: basicCost × 1.1 × currentLevel, truncated toward zero by the int cast
	/// rather than rounded. For example, basicCost 25 at level 3 gives 82.5, returned as 82. Level
	/// 0 gives 0 and a negative level gives a negative cost.
	/// </summary>
	public static int Cost_Calculation(int basicCost, int currentLevel)
	{
		return (int)((basicCost * factor) * currentLevel);
	}
	
	/// <summary>
	/// Same scale as Cost_Calculation. Truncation can swallow most of the 10% on small inputs:
	/// basicPopulation 3 at level 1 gives 3.3, returned as 3.
	/// </summary>
	public static int Population_Calculation(int basicPopulation, int currentLevel)
	{
		return (int)((basicPopulation * factor) * currentLevel);
	}
	
	/// <summary>
	/// Storage grows in proportion to the level, so level 10 is ten times level 1 before
	/// truncation.
	/// </summary>
	public static int StorageCapacity_Calculation(int basicStorage, int currentLevel)
	{
		return (int)((basicStorage * factor) * currentLevel);
	}
	
	/// <summary>
	/// The product is computed in float, so very large bases lose integer precision before the
	/// cast.
	/// </summary>
	public static int ProductionPerHour_Calculation(int basicProductionRate, int currentLevel)
	{
		return (int)((basicProductionRate * factor) * currentLevel);
	}
	
	/// <summary>
	/// Nothing compounds here, unlike the recursive XP formulas further down. Every extra level
	/// adds the same 1.1 × basicXP, e.g. 7.7 per level for basicXP 7, truncated only at the end.
	/// </summary>
	public static int XP_Calculation(int basicXP, int currentLevel)
	{
		return (int)((basicXP * factor) * currentLevel);
	}
	
	// Instant Skip Gems Cost
	
	public static int Gems_Calculation(int seconds)
	{
		// Piecewise-linear price whose pieces meet at their ends. Zero seconds costs 0, and
		// anything up to 60 costs 1; negative input also passes the <= 60 test and costs 1. The
		// price then climbs to 20 at 3600 s (0.0053672316 × 3540 + 1 = 20) and to 260 at 86400 s.
		// Past that it keeps rising on a flatter slope. Worked: 1800 s gives about 10.34, so 10;
		// 172800 s gives about 383.33, so 383. Mathf.RoundToInt sends exact halves to the even
		// integer.
		if(seconds == 0) return 0;
		else
		if(seconds <= 60) return 1;
		else
		if (seconds <= 3600)
			return Mathf.RoundToInt(0.0053672316f*(seconds-60) + 1);
		else
		if (seconds <= 86400)
			return Mathf.RoundToInt(0.0028985508f*(seconds-3600) + 20);
		else
			return Mathf.RoundToInt (0.0014274692f*(seconds-86400f) + 260);

		
	}

	// Residential Hut
	public static int Residential_Hut_Cost_Population_Formula_Upgrade (int basePopulation, int LevelNo){
		// Compounds 30% per level. Level 1 returns basePopulation, and each higher level rounds
		// the previous level's value × 1.3. Base 100 gives 130, then 169, then 219.7 → 220 at
		// level 4. LevelNo must be at least 1: 0 or a negative level never reaches this case and
		// recurses until the stack overflows.
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			// Stepping down one level before recursing fixes the depth at LevelNo − 1. Rounding
			// after every step means the result can differ from base × 1.3^(LevelNo − 1) rounded
			// once.
			LevelNo -= 1;
			int Pop = Residential_Hut_Cost_Population_Formula_Upgrade ( basePopulation,  LevelNo);

			// The growth term is computed in float before the cast to double. AwayFromZero then
			// rounds any exact .5 upward for positive values.
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.3f), MidpointRounding.AwayFromZero);
						
			return Pop;
		}
	}
	
				
	/// <summary>
	/// Same recursion at 50% per level. The argument is simply the level-1 value. Base 10 gives 15,
	/// then 22.5 → 23 (halves go away from zero, not to even), then 34.5 → 35.
	/// </summary>
	public static int Residential_Hut_Cost_Coins_Formula_Upgrade (int basePopulation, int LevelNo){
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Residential_Hut_Cost_Coins_Formula_Upgrade ( basePopulation,  LevelNo);
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.5f), MidpointRounding.AwayFromZero);
						
			return Pop;
		}
	}
	/// <summary>
	/// Grows 40% per level: base 10 gives 14, then 19.6 → 20, then 28.
	/// </summary>
	public static int Residential_Hut_Cost_Tools_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Residential_Hut_Cost_Tools_Formula_Upgrade ( basePopulation,  LevelNo);
			
			
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.4f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	
	
	/// <summary>
	/// Uses the same 40% curve as the tools cost above, so for equal bases the two return equal
	/// values at every level.
	/// </summary>
	public static int Residential_Hut_Production_Coins_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Residential_Hut_Production_Coins_Formula_Upgrade ( basePopulation,  LevelNo);
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.4f), MidpointRounding.AwayFromZero);
						
			
			return Pop;
		}
	}
	
	
	/// <summary>
	/// XP per collection equals the level itself, with no base value, so level 4 yields 4.
	/// </summary>
	public static int Residential_Hut_Collection_XP_Formula(int LevelNo){
		
		int xpPerHarvest = LevelNo;

		return xpPerHarvest;
	}
	
	
	
	/// <summary>
	/// Adds a level-dependent increment instead of a percentage. After the decrement, k = LevelNo −
	/// 1 and the step is round(k + 10 × 2^(k / 7)) / 4. Because k / 7 is integer division, the
	/// doubling term jumps every seven levels. Base 10: level 2 adds 11/4 = 2.75, giving 12.75 →
	/// 13; level 3 adds 12/4 = 3, giving 16; level 8 (k = 7) adds 27/4 = 6.75.
	/// </summary>
	public static int Residential_Hut_On_Upgrade_XP_Formula(int baseXpForUpgrade, int LevelNo){
		
		

		
		if (LevelNo == 1) 
			
			return baseXpForUpgrade;
		
			
		else
		{

			LevelNo -= 1;
			int XPNow = Residential_Hut_On_Upgrade_XP_Formula (baseXpForUpgrade, LevelNo);
		
			// Math.Round returns a double, so the division by 4 is floating-point and keeps its
			// fraction. Only the final sum is rounded, away from zero.
			XPNow = (int)Math.Round ((double)(XPNow + ( Math.Round ((double)(LevelNo + 10 * Mathf.Pow (2, (int)(LevelNo / 7))), MidpointRounding.AwayFromZero))/4), MidpointRounding.AwayFromZero);
						
			return XPNow;
		}
	}
	
	
	//Residential Stilt House
	public static int Residential_StiltHouse_Cost_Population_Formula_Upgrade (int basePopulation, int LevelNo){
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			// Same 30% curve as the hut's population cost, so for the same base both give the same
			// value at every level.
			int Pop = Residential_StiltHouse_Cost_Population_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.3f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	

	
	
	/// <summary>
	/// Compounds 50% per level, the same as the hut's coin cost.
	/// </summary>
	public static int Residential_StiltHouse_Cost_Coins_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Residential_StiltHouse_Cost_Coins_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.5f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	/// <summary>
	/// Compounds 20%, half the hut's tools rate: base 10 gives 12, then 14.4 → 14, then 16.8 → 17.
	/// </summary>
	public static int Residential_StiltHouse_Cost_Tools_Formula_Upgrade (int basePopulation, int LevelNo){
		
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Residential_StiltHouse_Cost_Tools_Formula_Upgrade ( basePopulation,  LevelNo);
			
			
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.2f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}

	}
	
	
	/// <summary>
	/// Same 20% compounding as the stilt-house tools cost.
	/// </summary>
	public static int Residential_StiltHouse_Production_Coins_Formula_Upgrade (int basePopulation, int LevelNo){
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Residential_StiltHouse_Production_Coins_Formula_Upgrade ( basePopulation,  LevelNo);
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.2f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	
	/// <summary>
	/// Harvest XP is the level number; no base value takes part.
	/// </summary>
	public static int Residential_StiltHouse_Collection_XP_Formula(int LevelNo){
		
		int xpPerHarvest = LevelNo;
		
		return xpPerHarvest;
	}
	
	
	//Residential Long House
	
	public static int Residential_LongHouse_Cost_Population_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			// Population cost compounds 30% per level, the same as the other residential
			// buildings.
			int Pop = Residential_LongHouse_Cost_Population_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.3f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}

	
	
	/// <summary>
	/// Coin cost compounds 50% per level, matching the hut and stilt house.
	/// </summary>
	public static int Residential_LongHouse_Cost_Coins_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Residential_LongHouse_Cost_Coins_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.5f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	/// <summary>
	/// Tools cost compounds 20%, the same rate as the stilt house.
	/// </summary>
	public static int Residential_LongHouse_Cost_Tools_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Residential_LongHouse_Cost_Tools_Formula_Upgrade ( basePopulation,  LevelNo);

			Pop = (int)Math.Round ((double)(Pop + Pop * 0.2f), MidpointRounding.AwayFromZero);

			return Pop;
		}

	}
	
	
	/// <summary>
	/// Production compounds 20% per level.
	/// </summary>
	public static int Residential_LongHouse_Production_Coins_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Residential_LongHouse_Production_Coins_Formula_Upgrade ( basePopulation,  LevelNo);
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.2f), MidpointRounding.AwayFromZero);

			return Pop;
		}
	}
	
	/// <summary>
	/// Returns the level as the harvest XP.
	/// </summary>
	public static int Residential_LongHouse_Collection_XP_Formula(int LevelNo){
		
		int xpPerHarvest = LevelNo;
		
		return xpPerHarvest;
	}
	
	
	// Residential Cottage
	
	public static int Residential_Cottage_Cost_Population_Formula_Upgrade (int basePopulation, int LevelNo){

		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			// Population cost compounds 30%, like every residential type.
			int Pop = Residential_Cottage_Cost_Population_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.3f), MidpointRounding.AwayFromZero);			

			return Pop;
		}
	}

	
	
	/// <summary>
	/// Coin cost compounds 50% per level.
	/// </summary>
	public static int Residential_Cottage_Cost_Coins_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Residential_Cottage_Cost_Coins_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.5f), MidpointRounding.AwayFromZero);

			return Pop;
		}
	}
	/// <summary>
	/// Tools cost compounds 20%: base 10 gives 12, then 14, then 17.
	/// </summary>
	public static int Residential_Cottage_Cost_Tools_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Residential_Cottage_Cost_Tools_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.2f), MidpointRounding.AwayFromZero);
			return Pop;
		}

	}
	
	
	/// <summary>
	/// Production compounds 20%, the same curve as this building's tools cost.
	/// </summary>
	public static int Residential_Cottage_Production_Coins_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Residential_Cottage_Production_Coins_Formula_Upgrade ( basePopulation,  LevelNo);
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.2f), MidpointRounding.AwayFromZero);
			return Pop;
		}
	}
	
	/// <summary>
	/// Returns the level as the harvest XP.
	/// </summary>
	public static int Residential_Cottage_Collection_XP_Formula(int LevelNo){
		
		int xpPerHarvest = LevelNo;
		
		return xpPerHarvest;
	}
	

	// Production Tool House
	
	public static int Production_ToolHouse_Cost_Population_Formula_Upgrade (int basePopulation, int LevelNo){

		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			// Population cost compounds 40% per level, faster than the residential buildings' 30%.
			int Pop = Production_ToolHouse_Cost_Population_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.4f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	
	
	
	/// <summary>
	/// Coin cost compounds 30% per level.
	/// </summary>
	public static int Production_ToolHouse_Cost_Coin_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_ToolHouse_Cost_Coin_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.3f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}


	/// <summary>
	/// Tools cost also compounds 30%, so for equal bases it tracks the coin cost at every level.
	/// </summary>
	public static int Production_ToolHouse_Cost_Tools_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_ToolHouse_Cost_Tools_Formula_Upgrade ( basePopulation,  LevelNo);
			
			
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.3f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}


	/// <summary>
	/// Compounds 10% per level with rounding at each step, so small bases stall. Bases 1 to 4 never
	/// grow, since for example 4.4 rounds back to 4 at every level. Base 5 reaches 5.5 → 6, and
	/// base 10 gives 11, 12.1 → 12, 13.2 → 13.
	/// </summary>
	public static int Production_ToolHouse_Production_Tools_5min_Formula_Upgrade (int basePopulation, int LevelNo){ 
				
				if (LevelNo == 1 )
					return basePopulation;
				else
				{
					LevelNo -= 1;
					int Pop = Production_ToolHouse_Production_Tools_5min_Formula_Upgrade (basePopulation, LevelNo);
				
					Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);

					return Pop;
				}
				
	}
	/// <summary>
	/// Same 10% compounding as the 5-minute variant; only the base passed in differs.
	/// </summary>
	public static int Production_ToolHouse_Production_Tools_15min_Formula_Upgrade (int basePopulation, int LevelNo){
				
				if (LevelNo == 1 )
					return basePopulation;
				else
				{
					LevelNo -= 1;
					int Pop = Production_ToolHouse_Production_Tools_15min_Formula_Upgrade (basePopulation, LevelNo);
							
					Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);
					
					
					return Pop;
				}
	}
	
	/// <summary>
	/// 10% per level, identical to the other tool-house durations.
	/// </summary>
	public static int Production_ToolHouse_Production_Tools_1Hour_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_ToolHouse_Production_Tools_1Hour_Formula_Upgrade (basePopulation, LevelNo);
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}
	
	/// <summary>
	/// 10% per level; a base of 0 stays 0 at every level.
	/// </summary>
	public static int Production_ToolHouse_Production_Tools_4Hour_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_ToolHouse_Production_Tools_4Hour_Formula_Upgrade (basePopulation, LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
	}

	/// <summary>
	/// 10% per level, recursing LevelNo − 1 calls deep.
	/// </summary>
	public static int Production_ToolHouse_Production_Tools_12Hour_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_ToolHouse_Production_Tools_12Hour_Formula_Upgrade (basePopulation, LevelNo);

			Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}

	/// <summary>
	/// 10% per level, the last of the six tool-house durations sharing this rate.
	/// </summary>
	public static int Production_ToolHouse_Production_Tools_24Hour_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_ToolHouse_Production_Tools_24Hour_Formula_Upgrade (basePopulation, LevelNo);
			
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);
			
			return Pop;
		}
		
	}
	
	
	/// <summary>
	/// Returns the level as the harvest XP.
	/// </summary>
	public static int Production_ToolHouse_Collection_XP_Formula(int LevelNo){
		
		int xpPerHarvest = LevelNo;
		
		return xpPerHarvest;
	}
	
	/// <summary>
	/// baseXpForUpgrade is not used; the upgrade XP is just the level.
	/// </summary>
	public static int Production_ToolHouse_On_Upgrade_XP_Formula(int baseXpForUpgrade, int LevelNo){

		return LevelNo;
	}
	
	
	/// <summary>
	/// Gem price compounds 20%: base 5 gives 6, then 7.2 → 7, then 8.4 → 8.
	/// </summary>
	public static int Production_ToolHouse_Gems_Upgrade__Formula(int baseGems, int LevelNo){

		if (LevelNo == 1)
			return baseGems;
		else
		{
			LevelNo -= 1;
			int gems = Production_ToolHouse_Gems_Upgrade__Formula(baseGems, LevelNo);
			
			
			gems = (int)Math.Round ((double)(gems + gems * 0.2f), MidpointRounding.AwayFromZero);
			
			return gems;
		}

	}


	// Production Juwelry Maker
	
	public static int Production_JewelaryMaker_Cost_Population_Formula_Upgrade (int basePopulation, int LevelNo){
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			// Population cost compounds 25% per level: base 8 gives 10, then 12.5 → 13 because
			// halves round away from zero.
			int Pop = Production_JewelaryMaker_Cost_Population_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.25f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	
	
	
	/// <summary>
	/// Coin cost compounds 30% per level.
	/// </summary>
	public static int Production_JewelaryMaker_Cost_Coin_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_JewelaryMaker_Cost_Coin_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.3f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	
	/// <summary>
	/// Tools cost compounds 30%, like the coin cost.
	/// </summary>
	public static int Production_JewelaryMaker_Cost_Tools_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_JewelaryMaker_Cost_Tools_Formula_Upgrade ( basePopulation,  LevelNo);
			
			
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.3f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
		
	}
	
	
	/// <summary>
	/// Compounds only 5% per level, so any base below 10 never grows: 9 × 1.05 = 9.45 rounds back
	/// to 9. Base 10 gives 10.5 → 11, then 11.55 → 12.
	/// </summary>
	public static int Production_JewelaryMaker_Production_Tools_5min_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_JewelaryMaker_Production_Tools_5min_Formula_Upgrade (basePopulation, LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}
	/// <summary>
	/// Same 5% compounding as the 5-minute variant.
	/// </summary>
	public static int Production_JewelaryMaker_Production_Tools_15min_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_JewelaryMaker_Production_Tools_15min_Formula_Upgrade (basePopulation, LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
	}
	
	/// <summary>
	/// 5% per level.
	/// </summary>
	public static int Production_JewelaryMaker_Production_Tools_1Hour_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_JewelaryMaker_Production_Tools_1Hour_Formula_Upgrade (basePopulation, LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}
	
	/// <summary>
	/// 5% per level.
	/// </summary>
	public static int Production_JewelaryMaker_Production_Tools_4Hour_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_JewelaryMaker_Production_Tools_4Hour_Formula_Upgrade (basePopulation, LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
	}
	
	/// <summary>
	/// 5% per level.
	/// </summary>
	public static int Production_JewelaryMaker_Production_Tools_12Hour_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_JewelaryMaker_Production_Tools_12Hour_Formula_Upgrade (basePopulation, LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);			
			
			return Pop;
		}
		
	}
	
	/// <summary>
	/// 5% per level, shared by all six durations of this building.
	/// </summary>
	public static int Production_JewelaryMaker_Production_Tools_24Hour_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_JewelaryMaker_Production_Tools_24Hour_Formula_Upgrade (basePopulation, LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
			return Pop;
		}
		
	}
	
	
	/// <summary>
	/// Returns the level as the harvest XP.
	/// </summary>
	public static int Production_JewelaryMaker_Collection_XP_Formula(int LevelNo){
		
		int xpPerHarvest = LevelNo;
		
		return xpPerHarvest;
	}
	
	/// <summary>
	/// Ignores baseXpForUpgrade and returns the level.
	/// </summary>
	public static int Production_JewelaryMaker_On_Upgrade_XP_Formula(int baseXpForUpgrade, int LevelNo){
		
		return LevelNo;
	}
	
	
	/// <summary>
	/// Gem price compounds 30%, faster than the tool house's 20%.
	/// </summary>
	public static int Production_JewelaryMaker_Gems_Upgrade__Formula(int baseGems, int LevelNo){
		
		if (LevelNo == 1)
			return baseGems;
		else
		{
			LevelNo -= 1;
			int gems = Production_JewelaryMaker_Gems_Upgrade__Formula(baseGems, LevelNo);
			
			
			gems = (int)Math.Round ((double)(gems + gems * 0.3f), MidpointRounding.AwayFromZero);
			
			return gems;
		}
		
	}
	
	
	
	// Production Armory 
	
	public static int Production_Armory_Cost_Population_Formula_Upgrade (int basePopulation, int LevelNo){
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			// Population cost compounds 25% per level, matching the jewellery maker.
			int Pop = Production_Armory_Cost_Population_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.25f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	
	
	
	/// <summary>
	/// Coin cost compounds 30% per level.
	/// </summary>
	public static int Production_Armory_Cost_Coin_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_Armory_Cost_Coin_Formula_Upgrade ( basePopulation,  LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.3f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
	}
	
	/// <summary>
	/// Tools cost compounds 30% per level.
	/// </summary>
	public static int Production_Armory_Cost_Tools_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_Armory_Cost_Tools_Formula_Upgrade ( basePopulation,  LevelNo);
		
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.3f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
		
	}
	
	
	/// <summary>
	/// Compounds 5% per level, so bases under 10 stay constant.
	/// </summary>
	public static int Production_Armory_Production_Tools_5min_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_Armory_Production_Tools_5min_Formula_Upgrade (basePopulation, LevelNo);
			
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
						
			return Pop;
		}
		
	}
	/// <summary>
	/// 5% per level.
	/// </summary>
	public static int Production_Armory_Production_Tools_15min_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_Armory_Production_Tools_15min_Formula_Upgrade (basePopulation, LevelNo);

			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	
	/// <summary>
	/// 5% per level.
	/// </summary>
	public static int Production_Armory_Production_Tools_1Hour_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_Armory_Production_Tools_1Hour_Formula_Upgrade (basePopulation, LevelNo);

			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
			return Pop;
		}
		
	}
	
	/// <summary>
	/// 5% per level.
	/// </summary>
	public static int Production_Armory_Production_Tools_4Hour_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_Armory_Production_Tools_4Hour_Formula_Upgrade (basePopulation, LevelNo);

			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	
	/// <summary>
	/// 5% per level.
	/// </summary>
	public static int Production_Armory_Production_Tools_12Hour_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_Armory_Production_Tools_12Hour_Formula_Upgrade (basePopulation, LevelNo);

			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}
	
	/// <summary>
	/// 5% per level, the same as every armory production duration.
	/// </summary>
	public static int Production_Armory_Production_Tools_24Hour_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Production_Armory_Production_Tools_24Hour_Formula_Upgrade (basePopulation, LevelNo);

			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
			
			
			return Pop;
		}
		
	}
	
	
	/// <summary>
	/// Returns the level as the harvest XP.
	/// </summary>
	public static int Production_Armory_Collection_XP_Formula(int LevelNo){
		
		int xpPerHarvest = LevelNo;
		
		return xpPerHarvest;
	}
	
	/// <summary>
	/// Ignores baseXpForUpgrade and returns the level.
	/// </summary>
	public static int Production_Armory_On_Upgrade_XP_Formula(int baseXpForUpgrade, int LevelNo){
		
		
		return LevelNo;
	}
	
	
	/// <summary>
	/// Gem price compounds 30% per level.
	/// </summary>
	public static int Production_Armory_Gems_Upgrade__Formula(int baseGems, int LevelNo){
		
		if (LevelNo == 1)
			return baseGems;
		else
		{
			LevelNo -= 1;
			int gems = Production_Armory_Gems_Upgrade__Formula(baseGems, LevelNo);
			
			
			gems = (int)Math.Round ((double)(gems + gems * 0.3f), MidpointRounding.AwayFromZero);
			
			
			
			return gems;
		}
		
	}
	
	
	
	
	//Natural Mines Mine
	public static int Natural_Mine_Cost_Population_Formula_Upgrade (int basePopulation, int LevelNo){
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			// Every cost here compounds only 5% per level, so values stay flat until the base
			// reaches 10.
			int Pop = Natural_Mine_Cost_Population_Formula_Upgrade ( basePopulation,  LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	
	
	
	/// <summary>
	/// 5% per level.
	/// </summary>
	public static int Natural_Mine_Cost_Coins_Formula_Upgrade (int basePopulation, int LevelNo)
	{
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Natural_Mine_Cost_Coins_Formula_Upgrade ( basePopulation,  LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}

	/// <summary>
	/// 5% per level.
	/// </summary>
	public static int Natural_Mine_Cost_Tools_Formula_Upgrade (int basePopulation, int LevelNo)
	{
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Natural_Mine_Cost_Tools_Formula_Upgrade ( basePopulation,  LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
		
	}	
	/// <summary>
	/// Metal-bar output compounds 5% per level.
	/// </summary>
	public static int Natural_Mine_Production_MetalBars_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Natural_Mine_Production_MetalBars_Formula_Upgrade (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
						
			return Pop;
		}
		
	}

		/// <summary>
		/// Linear rather than recursive: base plus 2 for each level above 1, so base 10 at level 5
		/// gives 18. With no recursion, level 0 is accepted and gives base − 2.
		/// </summary>
		public static int Natural_Mine_Reward_XPCollection_Formula_Upgrade (int basePopulation, int LevelNo){
		
		int xpPerHarvest = basePopulation + (LevelNo - 1)*2;
		
		return xpPerHarvest;
	}
		
		/// <summary>
		/// Upgrade XP compounds 25%: base 8 gives 10, then 12.5 → 13.
		/// </summary>
		public static int Natural_Mine_Reward_XPOnUpgrade_Formula_Upgrade (int basePopulation, int LevelNo){
			
			if (LevelNo == 1 )
				return basePopulation;
			else
			{
				LevelNo -= 1;
				int Pop = Natural_Mine_Reward_XPOnUpgrade_Formula_Upgrade (basePopulation, LevelNo);
				
						
				Pop = (int)Math.Round ((double)(Pop + Pop * 0.25f), MidpointRounding.AwayFromZero);				
				
				return Pop;
			}
		}
	
	/// <summary>
	/// Gem reward compounds 20% per level.
	/// </summary>
	public static int Natural_Mine_Reward_Gems_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Natural_Mine_Reward_Gems_Formula_Upgrade (basePopulation, LevelNo);

			Pop = (int)Math.Round ((double)(Pop + Pop * 0.2f), MidpointRounding.AwayFromZero);
						
			return Pop;
		}
		
	}

	
	
	
	//Natural Oil Refinary 
	public static int Natural_OILRefinary_Cost_Population_Formula_Upgrade (int basePopulation, int LevelNo){
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			// Each refinery method uses the same rate as the matching mine method; here, 5% per
			// level.
			int Pop = Natural_OILRefinary_Cost_Population_Formula_Upgrade ( basePopulation,  LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	
	
	
	/// <summary>
	/// 5% per level.
	/// </summary>
	public static int Natural_OILRefinary_Cost_Coins_Formula_Upgrade (int basePopulation, int LevelNo)
	{
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Natural_OILRefinary_Cost_Coins_Formula_Upgrade ( basePopulation,  LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
	}
	
	/// <summary>
	/// 5% per level.
	/// </summary>
	public static int Natural_OILRefinary_Cost_Tools_Formula_Upgrade (int basePopulation, int LevelNo)
	{
		
		if (LevelNo == 1) 
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Natural_OILRefinary_Cost_Tools_Formula_Upgrade ( basePopulation,  LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
		
	}	
	/// <summary>
	/// 5% per level.
	/// </summary>
	public static int Natural_OILRefinary_Production_MetalBars_Formula_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Natural_OILRefinary_Production_MetalBars_Formula_Upgrade (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}
	
	/// <summary>
	/// Base plus 2 per level above 1, computed directly without recursion.
	/// </summary>
	public static int Natural_OILRefinary_Reward_XPCollection_Formula_Upgrade (int basePopulation, int LevelNo){
		
		int xpPerHarvest = basePopulation + (LevelNo - 1)*2;
		
		return xpPerHarvest;
	}
	
	/// <summary>
	/// Upgrade XP compounds 25% per level.
	/// </summary>
	public static int Natural_OILRefinary_Reward_XPOnUpgrade_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Natural_OILRefinary_Reward_XPOnUpgrade_Formula_Upgrade (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.25f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
	}
	
	/// <summary>
	/// Gem reward compounds 20% per level.
	/// </summary>
	public static int Natural_OILRefinary_Reward_Gems_Formula_Upgrade (int basePopulation, int LevelNo){
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = Natural_OILRefinary_Reward_Gems_Formula_Upgrade (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.2f), MidpointRounding.AwayFromZero);
			
			
			return Pop;
		}
		
	}
	
	
	
	/// <summary>
	/// Production compounds 5% per level from level 1.
	/// </summary>
	public static int TownHall_Production (int basePopulation, int LevelNo){
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = TownHall_Production (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}

	/// <summary>
	/// Tools cost compounds 10%: base 100 gives 110, then 121.
	/// </summary>
	public static int TownHall_Cost_Tools (int basePopulation, int LevelNo){
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = TownHall_Cost_Tools (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}

	/// <summary>
	/// The recursion stops at LevelNo 5 instead of 1, so the base is the level-5 amount. Level 7
	/// with base 100 gives 110, then 121. Any LevelNo below 5 keeps stepping down, never reaches
	/// this case, and recurses until the stack overflows.
	/// </summary>
	public static int TownHall_Cost_Jewelary (int basePopulation, int LevelNo){

		if (LevelNo == 5)
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = TownHall_Cost_Jewelary (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}

	/// <summary>
	/// Stops at LevelNo 15, so levels below 15 never reach the base case; level 16 is base × 1.1,
	/// rounded.
	/// </summary>
	public static int TownHall_Cost_Armory (int basePopulation, int LevelNo){
		
		if (LevelNo == 15)
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = TownHall_Cost_Armory (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}
	/// <summary>
	/// Same level-5 starting point and 10% rate as the jewellery cost.
	/// </summary>
	public static int TownHall_Cost_Metals (int basePopulation, int LevelNo){

		if (LevelNo == 5)
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = TownHall_Cost_Metals (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}

	/// <summary>
	/// Same level-15 starting point and 10% rate as the armory cost.
	/// </summary>
	public static int TownHall_Cost_Oil (int basePopulation, int LevelNo){

		if (LevelNo == 15)
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = TownHall_Cost_Oil (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}	

	/// <summary>
	/// Storage compounds 10% from level 1.
	/// </summary>
	public static int TownHall_StorageCapsity (int basePopulation, int LevelNo){
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = TownHall_StorageCapsity (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}	
	

	

	/// <summary>
	/// Collection XP compounds 5% from level 1.
	/// </summary>
	public static int TownHall_CollectionXp (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = TownHall_CollectionXp (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}	


	/// <summary>
	/// Upgrade XP compounds 5% from level 1.
	/// </summary>
	public static int TownHall_UpgradeXp (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = TownHall_UpgradeXp (basePopulation, LevelNo);
			
						
			Pop = (int)Math.Round ((double)(Pop + Pop * 0.05f), MidpointRounding.AwayFromZero);

			
			return Pop;
		}
		
	}	

	/// <summary>
	/// Ignores basePopulation and returns the level as the gem amount.
	/// </summary>
	public static int TownHall_Gems_on_Upgrade (int basePopulation, int LevelNo){
		
		return LevelNo;
		
	}	
	


	
	
	/// <summary>
	/// Population needed compounds 10% from level 1.
	/// </summary>
	public static int TownHall_Population_For_Upgrade (int basePopulation, int LevelNo){ 
		
		if (LevelNo == 1 )
			return basePopulation;
		else
		{
			LevelNo -= 1;
			int Pop = TownHall_Population_For_Upgrade (basePopulation, LevelNo);
			

			Pop = (int)Math.Round ((double)(Pop + Pop * 0.1f), MidpointRounding.AwayFromZero);
						
			return Pop;
		}
		
	}	
		

	/// <summary>
	/// XP thresholds for levels 1 through 21, stored at index level − 1: level 1 needs 38 and level
	/// 21 needs 4993.
	/// </summary>
	static int[] LevelsXp = {38,49,64,83,108,140,182,237,308,400,520,676,879,1143,1486,1820,2341,2805,3389,4107,4993};

	/// <summary>
	/// Only LevelNo 1 to 21 map into the 21-entry table; 0, a negative value or 22 and above throw
	/// IndexOutOfRangeException.
	/// </summary>
	public static int Calculate_XP_For_Level(int LevelNo ){
		
		return LevelsXp[LevelNo-1];
	}

}
