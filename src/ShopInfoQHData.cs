/*
 * Defines a fixed table of shop goods. Integer constants 0 to 75 name each good, and the static
 * datas array holds one ShopInfo per good, built before datas is first read. Each row's first
 * argument is its own constant, and the rows are written in constant order, so datas[GOOD_X] is
 * the row for GOOD_X and _ID_MAX equals the row count. Rows are grouped by the category string
 * passed fourth, and rows in one group mostly share their third, tenth, sixteenth, eighteenth and
 * nineteenth arguments. There are no methods, so every change to a good means editing both its
 * constant and its row by hand, keeping them aligned.
 */
using UnityEngine;

/*-----------------------------------------------------------------*/
public class ShopInfoQHData
{
	/// <summary>
	/// The values start at 0 and rise by one with no gaps up to GOOD_COIN_4 = 75. Each value is
	/// both a good's id and the position of its row in datas, so inserting a constant in the middle
	/// shifts every later value, and the matching rows must move with it.
	/// </summary>
	public const int GOOD_COIN_1                  = 0;
	public const int GOOD_COIN_2                  = 1;
	public const int GOOD_COIN_3                  = 2;
	/// <summary>
	/// In the rows for GOOD_N2O_1 and GOOD_N2O_2, the eleventh argument is written as index
	/// constants, which the compiler turns into the ints 10 and 50; the third row passes a literal
	/// 150. Renumbering those constants would silently change these rows. All three rows pass 3 as
	/// the tenth argument.
	/// </summary>
	public const int GOOD_N2O_1                   = 3;
	public const int GOOD_N2O_2                   = 4;
	public const int GOOD_N2O_3                   = 5;
	/// <summary>
	/// The sixteen constants from 6 to 21 form the "SHOP_CAR" group. Their rows pass 0 to 9
	/// literally as the eleventh argument, then index constants that evaluate to 10 to 15, so that
	/// argument always equals the constant minus 6. Each row has 0 as its sixth argument. Rows with
	/// 1 as the seventh argument carry eighth values from 0 to 980000, and rows with 0 carry eighth
	/// values from 800 to 3000.
	/// </summary>
	public const int GOOD_CAMARO                  = 6;
	public const int GOOD_TESLA                   = 7;
	public const int GOOD_PSCH911                 = 8;
	public const int GOOD_AUDIR8                  = 9;
	public const int GOOD_ASTNV8                  = 10;
	public const int GOOD_MSRT                    = 11;
	public const int GOOD_BENZSLS                 = 12;
	public const int GOOD_FERRARILA               = 13;
	public const int GOOD_LAMBO750                = 14;
	public const int GOOD_MCLARENP1               = 15;
	public const int GOOD_LAMBOVEN                = 16;
	public const int GOOD_PAGANI                  = 17;
	public const int GOOD_KONEI                   = 18;
	public const int GOOD_BUGATTI                 = 19;
	public const int GOOD_LYKAN                   = 20;
	public const int GOOD_SHELBY                  = 21;
	/// <summary>
	/// The constants 22 to 37 mirror the block above one for one: each GOOD_TRY_ value is the
	/// matching car value plus 16. Each row repeats that car row's eleventh argument (0 to 15) and
	/// its tenth argument of 2. Unlike the car rows, every row here passes 1 for both the sixth and
	/// seventh arguments, and its eighth value stays between 0 and 28000.
	/// </summary>
	public const int GOOD_TRY_CAMARO              = 22;
	public const int GOOD_TRY_TESLA               = 23;
	public const int GOOD_TRY_PSCH911             = 24;
	public const int GOOD_TRY_AUDIR8              = 25;
	public const int GOOD_TRY_ASTNV8              = 26;
	public const int GOOD_TRY_MSRT                = 27;
	public const int GOOD_TRY_BENZSLS             = 28;
	public const int GOOD_TRY_FERRARILA           = 29;
	public const int GOOD_TRY_LAMBO750            = 30;
	public const int GOOD_TRY_MCLARENP1           = 31;
	public const int GOOD_TRY_LAMBOVEN            = 32;
	public const int GOOD_TRY_PAGANI              = 33;
	public const int GOOD_TRY_KONEI               = 34;
	public const int GOOD_TRY_BUGATTI             = 35;
	public const int GOOD_TRY_LYKAN               = 36;
	public const int GOOD_TRY_SHELBY              = 37;
	/// <summary>
	/// This constant heads the "SHOP_URD" rows. Like the first row of several other groups, its row
	/// passes 0 as the eighth argument. Every row in this group passes 5 as the tenth argument and
	/// 1 as the eleventh.
	/// </summary>
	public const int GOOD_RUD_0                   = 38;
	/// <summary>
	/// Eight constants from 39 to 46 come in letter pairs S, A, B, C. In every pair the 45 row has
	/// the larger eighth value, for example 5000 against 10000 for S. The 13 rows fall in letter
	/// order: 5000, 3000, 1000, 500.
	/// </summary>
	public const int GOOD_URD_S13                 = 39;
	public const int GOOD_URD_S45                 = 40;
	public const int GOOD_URD_A13                 = 41;
	public const int GOOD_URD_A45                 = 42;
	public const int GOOD_URD_B13                 = 43;
	public const int GOOD_URD_B45                 = 44;
	public const int GOOD_URD_C13                 = 45;
	public const int GOOD_URD_C45                 = 46;
	/// <summary>
	/// The constants 47 to 52 form the "SHOP_PNT" group, whose rows pass 4 as the tenth argument.
	/// GOOD_PNT_0 and GOOD_PNT_1 pass 1 as the seventh argument and the rest pass 0. GOOD_PNT_ALL
	/// keeps the same category string but uses its own third, sixteenth, eighteenth and nineteenth
	/// values (483, 484, 485, 486) instead of the group's 479 to 482.
	/// </summary>
	public const int GOOD_PNT_0                   = 47;
	public const int GOOD_PNT_1                   = 48;
	public const int GOOD_PNT_2                   = 49;
	public const int GOOD_PNT_3                   = 50;
	public const int GOOD_PNT_4                   = 51;
	public const int GOOD_PNT_ALL                 = 52;
	/// <summary>
	/// The ten constants from 53 to 62 form the "SHOP_CPT" group. Every row passes 0 as the sixth
	/// argument, 1 as the seventh and 6 as the tenth. From GOOD_CPT_2 to GOOD_CPT_9 the eighth
	/// value rises in pairs: 8000, 8000, 18000, 18000, 28000, 28000, 38000, 38000. GOOD_CPT_1 and
	/// GOOD_CPT_EXAM both pass 0.
	/// </summary>
	public const int GOOD_CPT_1                   = 53;
	public const int GOOD_CPT_2                   = 54;
	public const int GOOD_CPT_3                   = 55;
	public const int GOOD_CPT_4                   = 56;
	public const int GOOD_CPT_5                   = 57;
	public const int GOOD_CPT_6                   = 58;
	public const int GOOD_CPT_7                   = 59;
	public const int GOOD_CPT_8                   = 60;
	public const int GOOD_CPT_9                   = 61;
	public const int GOOD_CPT_EXAM                = 62;
	/// <summary>
	/// The nine rank constants from 63 to 71 and GOOD_TKT_FREE form the "SHOP_TKT" group, whose
	/// rows pass 7 as the tenth argument. Across RANK1 to RANK9 the eighth value runs 3800, 3800,
	/// 4800, 4800, then 5800 for the last five. Those nine rows share 491 as the third argument and
	/// 492, 493 and 494 in the trailing slots.
	/// </summary>
	public const int GOOD_TKT_RANK1               = 63;
	public const int GOOD_TKT_RANK2               = 64;
	public const int GOOD_TKT_RANK3               = 65;
	public const int GOOD_TKT_RANK4               = 66;
	public const int GOOD_TKT_RANK5               = 67;
	public const int GOOD_TKT_RANK6               = 68;
	public const int GOOD_TKT_RANK7               = 69;
	public const int GOOD_TKT_RANK8               = 70;
	public const int GOOD_TKT_RANK9               = 71;
	/// <summary>
	/// The GOOD_TKT_FREE row breaks from the rank rows. It passes 0 as the eighth argument, 495 as
	/// the third, sixteenth and eighteenth, and 516 as the nineteenth. Its last two values are the
	/// same as those of both gift rows.
	/// </summary>
	public const int GOOD_TKT_FREE                = 72;
	/// <summary>
	/// The two gift rows are the only ones whose twelfth and thirteenth arguments are not null.
	/// They pass 3, then an index constant: 75 (GOOD_COIN_4) for GIFT_1 and 25 (GOOD_TRY_AUDIR8)
	/// for GIFT_2. Both pass 4 as the ninth argument, and each has its own third and sixteenth
	/// values (507/509 and 508/510).
	/// </summary>
	public const int GOOD_GIFT_1                  = 73;
	public const int GOOD_GIFT_2                  = 74;
	/// <summary>
	/// GOOD_COIN_4 is declared last and its row is the last in datas, under the "SHOP_HIDE"
	/// category string. Apart from the category, its row reuses the coin rows' 450, 451, 452 and
	/// 453 and their tenth argument of 1, and passes 3000 and 600000 as the eighth and eleventh
	/// arguments. Because the constants are compile-time values, GIFT_1's row can name 75 before
	/// the row at that index appears.
	/// </summary>
	public const int GOOD_COIN_4                = 75;

	/// <summary>
	/// This is a literal, not computed from datas. It equals the highest good constant plus one and
	/// the 76 rows as written. Adding a good means raising it alongside the new constant and row,
	/// or it falls out of step with datas.Length.
	/// </summary>
	public const int _ID_MAX                      = 76;
	
	/// <summary>
	/// readonly stops the field from being reassigned, but the array's elements can still be
	/// replaced at run time. The second argument's leading zero has no octal meaning in C#, so
	/// 040001 is the decimal 40001. These codes run 40001 to 40076 but not always in index order:
	/// some car and trial rows carry out-of-order codes, such as 40012 at index 10 and 40011 at
	/// index 11, so a code cannot be derived from an index.
	/// </summary>
	public static readonly ShopInfo[] datas =
	{
		//金币                                                                                             
		new ShopInfo(GOOD_COIN_1            	,040001	,450	,"SHOP_COIN"	,"All"	,1	,0	,400	 	,null	 ,1	  ,40000	,null	,null	,null	,null	,451	,null	,452	,453	),
		new ShopInfo(GOOD_COIN_2            	,040002	,450	,"SHOP_COIN"	,"All"	,1	,0	,1600	 	,8	      	 ,1	  ,200000	,null	,null	,null	,null	,451	,null	,452	,453	),
		new ShopInfo(GOOD_COIN_3            	,040003	,450	,"SHOP_COIN"	,"All"	,1	,0	,3000	 	,6	      	 ,1	  ,500000	,null	,null	,null	,null	,451	,null	,452	,453	),
		//N2O                                                                                              
		new ShopInfo(GOOD_N2O_1             	,040004	,454	,"SHOP_N2O"  	,"All"	,1	,0	,200	 	,null	 ,3	  ,GOOD_ASTNV8	,null	,null	,null	,null	,455	,null	,456	,457	),
		new ShopInfo(GOOD_N2O_2             	,040005	,454	,"SHOP_N2O"  	,"All"	,1	,0	,800	 	,8	      	 ,3	  ,GOOD_PNT_3	,null	,null	,null	,null	,455	,null	,456	,457	),
		new ShopInfo(GOOD_N2O_3             	,040006	,454	,"SHOP_N2O"  	,"All"	,1	,0	,1800	 	,6	      	 ,3	  ,150	,null	,null	,null	,null	,455	,null	,456	,457	),
		//NPCCAR                                                                                           
		new ShopInfo(GOOD_CAMARO            	,040007	,458	,"SHOP_CAR"	,"All"	,0	,1	,0	 	,null	 ,2	  ,0	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_TESLA             	,040008	,458	,"SHOP_CAR"	,"All"	,0	,1	,28000	 	,null	 ,2	  ,1	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_PSCH911           	,040009	,458	,"SHOP_CAR"	,"All"	,0	,0	,800	 	,null	 ,2	  ,2	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_AUDIR8            	,040010	,458	,"SHOP_CAR"	,"All"	,0	,1	,170000	 	,null	 ,2	  ,3	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_ASTNV8            	,040012	,458	,"SHOP_CAR"	,"All"	,0	,1	,190000	 	,null	 ,2	  ,4	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_MSRT              	,040011	,458	,"SHOP_CAR"	,"All"	,0	,0	,1400	 	,null	 ,2	  ,5	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_BENZSLS           	,040013	,458	,"SHOP_CAR"	,"All"	,0	,1	,270000	 	,null	 ,2	  ,6	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_FERRARILA         	,040017	,458	,"SHOP_CAR"	,"All"	,0	,0	,1800	 	,null	 ,2	  ,7	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_LAMBO750          	,040014	,458	,"SHOP_CAR"	,"All"	,0	,0	,2000	 	,null	 ,2	  ,8	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_MCLARENP1         	,040015	,458	,"SHOP_CAR"	,"All"	,0	,1	,370000	 	,null	 ,2	  ,9	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_LAMBOVEN          	,040016	,458	,"SHOP_CAR"	,"All"	,0	,0	,2500	 	,null	 ,2	  ,GOOD_ASTNV8	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_PAGANI            	,040018	,458	,"SHOP_CAR"	,"All"	,0	,1	,470000	 	,null	 ,2	  ,GOOD_MSRT	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_KONEI             	,040019	,458	,"SHOP_CAR"	,"All"	,0	,0	,3000	 	,null	 ,2	  ,GOOD_BENZSLS	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_BUGATTI           	,040020	,458	,"SHOP_CAR"	,"All"	,0	,1	,580000	 	,null	 ,2	  ,GOOD_FERRARILA	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_LYKAN             	,040021	,458	,"SHOP_CAR"	,"All"	,0	,1	,780000	 	,null	 ,2	  ,GOOD_LAMBO750	,null	,null	,null	,null	,459	,null	,460	,461	),
		new ShopInfo(GOOD_SHELBY            	,040022	,458	,"SHOP_CAR"	,"All"	,0	,1	,980000	 	,null	 ,2	  ,GOOD_MCLARENP1	,null	,null	,null	,null	,459	,null	,460	,461	),
		//NPC试驾                                                                                          
		new ShopInfo(GOOD_TRY_CAMARO        	,040023	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,0	 	,null	 ,2	  ,0	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_TESLA         	,040024	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,4000	 	,null	 ,2	  ,1	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_PSCH911       	,040025	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,6000	 	,null	 ,2	  ,2	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_AUDIR8        	,040026	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,8000	 	,null	 ,2	  ,3	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_ASTNV8        	,040028	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,8000	 	,null	 ,2	  ,4	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_MSRT          	,040027	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,8000	 	,null	 ,2	  ,5	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_BENZSLS       	,040029	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,18000	 	,null	 ,2	  ,6	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_FERRARILA     	,040033	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,18000	 	,null	 ,2	  ,7	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_LAMBO750      	,040030	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,18000	 	,null	 ,2	  ,8	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_MCLARENP1     	,040031	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,18000	 	,null	 ,2	  ,9	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_LAMBOVEN      	,040032	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,18000	 	,null	 ,2	  ,GOOD_ASTNV8	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_PAGANI        	,040034	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,28000	 	,null	 ,2	  ,GOOD_MSRT	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_KONEI         	,040035	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,28000	 	,null	 ,2	  ,GOOD_BENZSLS	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_BUGATTI       	,040036	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,28000	 	,null	 ,2	  ,GOOD_FERRARILA	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_LYKAN         	,040037	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,28000	 	,null	 ,2	  ,GOOD_LAMBO750	,null	,null	,null	,null	,463	,null	,464	,465	),
		new ShopInfo(GOOD_TRY_SHELBY        	,040038	,462	,"SHOP_TRYCAR"	,"All"	,1	,1	,28000	 	,null	 ,2	  ,GOOD_MCLARENP1	,null	,null	,null	,null	,463	,null	,464	,465	),
		//URD                                                                                              
		new ShopInfo(GOOD_RUD_0             	,040039	,467	,"SHOP_URD"		,"All"	,1	,1	,0		 	,null	 ,5	  ,1	,null	,null	,null	,null	,468	,null	,469	,470	),
		new ShopInfo(GOOD_URD_S13           	,040040	,467	,"SHOP_URD"		,"All"	,1	,1	,5000	 	,null	 ,5	  ,1	,null	,null	,null	,null	,468	,null	,469	,470	),
		new ShopInfo(GOOD_URD_S45           	,040041	,467	,"SHOP_URD"		,"All"	,1	,1	,10000	 	,null	 ,5	  ,1	,null	,null	,null	,null	,468	,null	,469	,470	),
		new ShopInfo(GOOD_URD_A13           	,040042	,467	,"SHOP_URD"		,"All"	,1	,1	,3000	 	,null	 ,5	  ,1	,null	,null	,null	,null	,468	,null	,469	,470	),
		new ShopInfo(GOOD_URD_A45           	,040043	,467	,"SHOP_URD"		,"All"	,1	,1	,5000	 	,null	 ,5	  ,1	,null	,null	,null	,null	,468	,null	,469	,470	),
		new ShopInfo(GOOD_URD_B13           	,040044	,467	,"SHOP_URD"		,"All"	,1	,1	,1000	 	,null	 ,5	  ,1	,null	,null	,null	,null	,468	,null	,469	,470	),
		new ShopInfo(GOOD_URD_B45           	,040045	,467	,"SHOP_URD"		,"All"	,1	,1	,2000	 	,null	 ,5	  ,1	,null	,null	,null	,null	,468	,null	,469	,470	),
		new ShopInfo(GOOD_URD_C13           	,040046	,467	,"SHOP_URD"		,"All"	,1	,1	,500	 	,null	 ,5	  ,1	,null	,null	,null	,null	,468	,null	,469	,470	),
		new ShopInfo(GOOD_URD_C45           	,040047	,467	,"SHOP_URD"		,"All"	,1	,1	,1000	 	,null	 ,5	  ,1	,null	,null	,null	,null	,468	,null	,469	,470	),
		//金币培养                                                                                         
		new ShopInfo(GOOD_PNT_0             	,040048	,479	,"SHOP_PNT"		,"All"	,1	,1	,0		 	,null	 ,4	  ,1	,null	,null	,null	,null	,480	,null	,481	,482	),
		new ShopInfo(GOOD_PNT_1             	,040049	,479	,"SHOP_PNT"		,"All"	,1	,1	,18000 	,null	 ,4	  ,1	,null	,null	,null	,null	,480	,null	,481	,482	),
		new ShopInfo(GOOD_PNT_2             	,040050	,479	,"SHOP_PNT"		,"All"	,1	,0	,200	 	,null	 ,4	  ,1	,null	,null	,null	,null	,480	,null	,481	,482	),
		new ShopInfo(GOOD_PNT_3             	,040051	,479	,"SHOP_PNT"		,"All"	,1	,0	,600	 	,null	 ,4	  ,1	,null	,null	,null	,null	,480	,null	,481	,482	),
		new ShopInfo(GOOD_PNT_4             	,040052	,479	,"SHOP_PNT"		,"All"	,1	,0	,800	 	,null	 ,4	  ,1	,null	,null	,null	,null	,480	,null	,481	,482	),
		new ShopInfo(GOOD_PNT_ALL           	,040053	,483	,"SHOP_PNT"		,"All"	,1	,0	,1800	 	,null	 ,4	  ,1	,null	,null	,null	,null	,484	,null	,485	,486	),
		//彩票培养                                                                                         
		new ShopInfo(GOOD_CPT_1             	,040054	,487	,"SHOP_CPT"		,"All" ,0	,1	,0	 		,null	 ,6	  ,1	,null	,null	,null	,null	,488	,null	,489	,490	),
		new ShopInfo(GOOD_CPT_2             	,040055	,487	,"SHOP_CPT"		,"All" ,0	,1	,8000 	,null	 ,6	  ,1	,null	,null	,null	,null	,488	,null	,489	,490	),
		new ShopInfo(GOOD_CPT_3             	,040056	,487	,"SHOP_CPT"		,"All" ,0	,1	,8000 	,null	 ,6	  ,1	,null	,null	,null	,null	,488	,null	,489	,490	),
		new ShopInfo(GOOD_CPT_4             	,040057	,487	,"SHOP_CPT"		,"All" ,0	,1	,18000 	,null	 ,6	  ,1	,null	,null	,null	,null	,488	,null	,489	,490	),
		new ShopInfo(GOOD_CPT_5             	,040058	,487	,"SHOP_CPT"		,"All" ,0	,1	,18000 	,null	 ,6	  ,1	,null	,null	,null	,null	,488	,null	,489	,490	),
		new ShopInfo(GOOD_CPT_6             	,040059	,487	,"SHOP_CPT"		,"All" ,0	,1	,28000 	,null	 ,6	  ,1	,null	,null	,null	,null	,488	,null	,489	,490	),
		new ShopInfo(GOOD_CPT_7             	,040060	,487	,"SHOP_CPT"		,"All" ,0	,1	,28000 	,null	 ,6	  ,1	,null	,null	,null	,null	,488	,null	,489	,490	),
		new ShopInfo(GOOD_CPT_8             	,040061	,487	,"SHOP_CPT"		,"All" ,0	,1	,38000 	,null	 ,6	  ,1	,null	,null	,null	,null	,488	,null	,489	,490	),
		new ShopInfo(GOOD_CPT_9             	,040062	,487	,"SHOP_CPT"		,"All" ,0	,1	,38000 	,null	 ,6	  ,1	,null	,null	,null	,null	,488	,null	,489	,490	),
		new ShopInfo(GOOD_CPT_EXAM          	,040063	,487	,"SHOP_CPT"		,"All" ,0	,1	,0		 	,null	 ,6	  ,1	,null	,null	,null	,null	,488	,null	,489	,490	),
		//加速通行证                                                                                       
		new ShopInfo(GOOD_TKT_RANK1         	,040064	,491	,"SHOP_TKT"		,"All"	,1	,1	,3800	 	,null	 ,7	  ,1	,null	,null	,null	,null	,492	,null	,493	,494	),
		new ShopInfo(GOOD_TKT_RANK2         	,040065	,491	,"SHOP_TKT"		,"All"	,1	,1	,3800	 	,null	 ,7	  ,1	,null	,null	,null	,null	,492	,null	,493	,494	),
		new ShopInfo(GOOD_TKT_RANK3         	,040066	,491	,"SHOP_TKT"		,"All"	,1	,1	,4800	 	,null	 ,7	  ,1	,null	,null	,null	,null	,492	,null	,493	,494	),
		new ShopInfo(GOOD_TKT_RANK4         	,040067	,491	,"SHOP_TKT"		,"All"	,1	,1	,4800	 	,null	 ,7	  ,1	,null	,null	,null	,null	,492	,null	,493	,494	),
		new ShopInfo(GOOD_TKT_RANK5         	,040068	,491	,"SHOP_TKT"		,"All"	,1	,1	,5800	 	,null	 ,7	  ,1	,null	,null	,null	,null	,492	,null	,493	,494	),
		new ShopInfo(GOOD_TKT_RANK6         	,040069	,491	,"SHOP_TKT"		,"All"	,1	,1	,5800	 	,null	 ,7	  ,1	,null	,null	,null	,null	,492	,null	,493	,494	),
		new ShopInfo(GOOD_TKT_RANK7         	,040070	,491	,"SHOP_TKT"		,"All"	,1	,1	,5800	 	,null	 ,7	  ,1	,null	,null	,null	,null	,492	,null	,493	,494	),
		new ShopInfo(GOOD_TKT_RANK8         	,040071	,491	,"SHOP_TKT"		,"All"	,1	,1	,5800	 	,null	 ,7	  ,1	,null	,null	,null	,null	,492	,null	,493	,494	),
		new ShopInfo(GOOD_TKT_RANK9         	,040072	,491	,"SHOP_TKT"		,"All"	,1	,1	,5800	 	,null	 ,7	  ,1	,null	,null	,null	,null	,492	,null	,493	,494	),
		new ShopInfo(GOOD_TKT_FREE          	,040073	,495	,"SHOP_TKT"		,"All"	,1	,1	,0		 	,null	 ,7	  ,1	,null	,null	,null	,null	,495	,null	,495	,516	),
		//大礼包                                                                                         
		new ShopInfo(GOOD_GIFT_1            	,040074	,507	,"SHOP_GIFT"	,"All"	,0	,0	,1800	 	,4	     	 ,1	  ,300000	,3	,GOOD_COIN_4	,null	,null	,509	,null	,495	,516	),
		new ShopInfo(GOOD_GIFT_2            	,040075	,508	,"SHOP_GIFT"	,"All"	,1	,0	,800	 	,4	     	 ,1	  ,150000	,3	,GOOD_TRY_AUDIR8	,null	,null	,510	,null	,495	,516	),
		//隐藏
		new ShopInfo(GOOD_COIN_4        	,040076	,450	,"SHOP_HIDE"	,"All"	,1	,0	,3000	 	,5	     	 ,1	  ,600000	,null	,null	,null	,null	,451	,null	,452	,453	),

	};
}
