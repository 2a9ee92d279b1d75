/// <summary>
/// 코인 종류(수정금지)
/// </summary>
public class ShopInfoAXData
{
	/// <summary>
	/// These values are compile-time constants, so any assembly that uses them has the number baked
	/// in at build time. Renumbering one therefore needs every consumer rebuilt. Besides naming
	/// products, the same numbers are passed to other entries in the table as target ids and reward
	/// values. Changing one silently changes what those entries point at.
	/// </summary>
	public const int GOOD_COIN_1 = 0; //첫 충전 코인 1
	public const int GOOD_COIN_2 = 1; //첫 충전 코인 2
	public const int GOOD_COIN_3 = 2; //첫 충전 코인 3
	/// <summary>
	/// Ids 3 to 5 share market key 454 and discount type 3. Their target slot holds GOOD_ASTNV8
	/// (10), GOOD_PNT_3 (50) and the literal 150. Moving either constant therefore changes what
	/// entries 3 and 4 target.
	/// </summary>
	public const int GOOD_N2O_1 = 3; //첫 충전 슈퍼 뽑기권 1
	public const int GOOD_N2O_2 = 4; //첫 충전 슈퍼 뽑기권 2
	public const int GOOD_N2O_3 = 5; //첫 충전 슈퍼 뽑기권 3
	/// <summary>
	/// Ids 6 to 21 are the cars, and their entries are created with availability 0. Their targets
	/// run 0 to 15 in id order. From id 16 onward the targets are written as constants: GOOD_ASTNV8
	/// is 10 and GOOD_MSRT is 11. These constants act as plain numbers there, so they keep the
	/// sequence only while their values stay as they are.
	/// </summary>
	public const int GOOD_CAMARO = 6; //차량 카마로 SS
	public const int GOOD_TESLA = 7; //차량 테슬라
	public const int GOOD_PSCH911 = 8; //차량 포르쉐 911
	public const int GOOD_AUDIR8 = 9; //차량 아우디 R8
	public const int GOOD_ASTNV8 = 10; //차량 애스턴 마틴
	public const int GOOD_MSRT = 11; //차량 지프 머슬 스트리트
	/// <summary>
	/// Each test-drive id is its car id plus 16. For example, GOOD_CAMARO 6 pairs with
	/// GOOD_TRY_CAMARO 22, and GOOD_SHELBY 21 pairs with GOOD_TRY_SHELBY 37. A test drive and its
	/// car have the same target value, so the 16-entry blocks must stay aligned and the same
	/// length.
	/// </summary>
	public const int GOOD_BENZSLS = 12; //차량 벤츠 SLS
	public const int GOOD_FERRARILA = 13; //차량 페라리 LA
	public const int GOOD_LAMBO750 = 14; //차량 람보르기니 750
	public const int GOOD_MCLARENP1 = 15; //차량 맥라렌 P1
	public const int GOOD_LAMBOVEN = 16; //차량 람보르기니 베네피코
	public const int GOOD_PAGANI = 17; //차량 파가니 그대로후니나
	public const int GOOD_KONEI = 18; //차량 코닉세그 하이퍼포스
	public const int GOOD_BUGATTI = 19; //차량 부가티 로마
	public const int GOOD_LYKAN = 20; //차량 라이칸 TSP
	public const int GOOD_SHELBY = 21; //차량 쉘비 KR
	public const int GOOD_TRY_CAMARO = 22; //시승 카마로 SS
	public const int GOOD_TRY_TESLA = 23; //시승 테슬라
	public const int GOOD_TRY_PSCH911 = 24; //시승 포르쉐 911
	public const int GOOD_TRY_AUDIR8 = 25; //시승 아우디 R8
	public const int GOOD_TRY_ASTNV8 = 26; //시승 애스턴 마틴
	public const int GOOD_TRY_MSRT = 27; //시승 지프 머슬 스트리드
	/// <summary>
	/// Ids 38 to 46 are parts. They share market key 467 and discount type 5, and every one has
	/// target 1.
	/// </summary>
	public const int GOOD_TRY_BENZSLS = 28; //시승 벤츠 SLS
	public const int GOOD_TRY_FERRARILA = 29; //시승 페라리 LA
	public const int GOOD_TRY_LAMBO750 = 30; //시승 람보르기니 750
	public const int GOOD_TRY_MCLARENP1 = 31; //시승 맥라렌 P1
	public const int GOOD_TRY_LAMBOVEN = 32; //시승 람보르기니 베네피코
	public const int GOOD_TRY_PAGANI = 33; //시승 파가니 그대로후니나
	public const int GOOD_TRY_KONEI = 34; //시승 코닉세그 하이퍼포스
	public const int GOOD_TRY_BUGATTI = 35; //시승 부가티 로마
	public const int GOOD_TRY_LYKAN = 36; //시승 라이칸 TSP
	/// <summary>
	/// Ids 47 to 52 are paint, with discount type 4 and target 1. Ids 47 and 48 have purchase limit
	/// 1, and ids 49 to 52 have limit 0.
	/// </summary>
	public const int GOOD_TRY_SHELBY = 37; //시승 쉘비 KR
	public const int GOOD_RUD_0 = 38; //부품 RUD_0
	public const int GOOD_URD_S13 = 39; //부품 URD S13
	public const int GOOD_URD_S45 = 40; //부품 URD S45
	public const int GOOD_URD_A13 = 41; //부품 URD A13
	/// <summary>
	/// Unlike ids 47 to 51, this entry uses its own market key 483 and the following keys 484 to
	/// 486.
	/// </summary>
	public const int GOOD_URD_A45 = 42; //부품 URD A45
	/// <summary>
	/// Ids 53 to 62 are the licence lessons, with market key 487 and discount type 6. They are all
	/// created with availability 0 and purchase limit 1.
	/// </summary>
	public const int GOOD_URD_B13 = 43; //부품 URD B13
	public const int GOOD_URD_B45 = 44; //부품 URD B45
	public const int GOOD_URD_C13 = 45; //부품 URD C13
	public const int GOOD_URD_C45 = 46; //부품 URD C45
	public const int GOOD_PNT_0 = 47; //도색재료 0
	public const int GOOD_PNT_1 = 48; //도색재료 1
	public const int GOOD_PNT_2 = 49; //도색재료 2
	public const int GOOD_PNT_3 = 50; //도색재료 3
	public const int GOOD_PNT_4 = 51; //도색재료 4
	/// <summary>
	/// The exam entry has price 0, like the first lesson, GOOD_CPT_1.
	/// </summary>
	public const int GOOD_PNT_ALL = 52; //도색재료 61002
	/// <summary>
	/// Ids 63 to 71 are ranking lottery tickets. They share market key 491 and discount type 7, and
	/// each has purchase limit 1. Prices rise in steps: 2800 for ranks 1 and 2, 3800 for ranks 3
	/// and 4, and 4800 for ranks 5 to 9.
	/// </summary>
	public const int GOOD_CPT_1 = 53; //운전면허 이론1
	public const int GOOD_CPT_2 = 54; //운전면허 이론2
	public const int GOOD_CPT_3 = 55; //운전면허 이론3
	public const int GOOD_CPT_4 = 56; //운전면허 이론4
	public const int GOOD_CPT_5 = 57; //운전면허 이론5
	public const int GOOD_CPT_6 = 58; //운전면허 이론6
	public const int GOOD_CPT_7 = 59; //운전면허 이론7
	public const int GOOD_CPT_8 = 60; //운전면허 이론8
	public const int GOOD_CPT_9 = 61; //운전면허 이론9
	/// <summary>
	/// The free ticket has price 0 and its own market key 495. It reuses 495 in a later slot and
	/// ends with 516, the same trailing values as the gift entries.
	/// </summary>
	public const int GOOD_CPT_EXAM = 62; //운전면허 필기
	/// <summary>
	/// The two gift bundles are the only entries that fill the slots after the target. They use
	/// priority 3 plus a further value: 100 for GOOD_GIFT_1 and the constant GOOD_URD_S45 for
	/// GOOD_GIFT_2.
	/// </summary>
	public const int GOOD_TKT_RANK1 = 63; //복권 랭킹 NO.1
	public const int GOOD_TKT_RANK2 = 64; //복권 랭킹 NO.2
	/// <summary>
	/// The last entry in the table passes GOOD_COIN_4 (75) as its shopid. It also reuses the coin
	/// market key 450 with the display name "SHOP_HIDE".
	/// </summary>
	public const int GOOD_TKT_RANK3 = 65; //복권 랭킹 NO.3
	public const int GOOD_TKT_RANK4 = 66; //복권 랭킹 NO.4
	public const int GOOD_TKT_RANK5 = 67; //복권 랭킹 NO.5
	public const int GOOD_TKT_RANK6 = 68; //복권 랭킹 NO.6
	public const int GOOD_TKT_RANK7 = 69; //복권 랭킹 NO.7
	public const int GOOD_TKT_RANK8 = 70; //복권 랭킹 NO.8
	public const int GOOD_TKT_RANK9 = 71; //복권 랭킹 NO.9
	public const int GOOD_TKT_FREE = 72; //무료복권
	public const int GOOD_GIFT_1 = 73; //호화복지 패키지
	public const int GOOD_GIFT_2 = 74; //흔한 호화 패키지
	public const int GOOD_COIN_4 = 75; //코인
	/// <summary>
	/// This constant sets the array length below. It must equal the number of entries listed there,
	/// because C# rejects an array whose explicit size differs from its initializer count. A new
	/// product therefore needs its constant, a higher _ID_MAX and a new entry, all in the same
	/// change.
	/// </summary>
	public const int _ID_MAX = 76; //상품 종류의 수

	/// <summary>
	/// The entries are listed in id order. For ids 0 to 74, the array index equals the constant
	/// passed as shopid: datas[GOOD_PNT_3] is the entry built with GOOD_PNT_3. Reordering entries
	/// breaks that match even though the code still compiles.
	/// </summary>
	public static readonly ShopInfo[] datas = new ShopInfo[_ID_MAX]
	{
		new ShopInfo(
		0, // 상품 고유 id. shopid
		40001, // checksum
		450, // 451 마켓 아이템 key
		"SHOP_COIN", // 452 표시 이름(SHOP_COIN ~ SHOP_CONSUMABLE)
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		400, // usd단위 가격
		null, // 할인 (null이면 할인 없음)
		1, // 할인 타입 
		40000, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null, // 대상 우선순위
		null,
		null,
		null,
		451,
		null,
		452,
		453
		),
		new ShopInfo(
		1, // 상품 고유 id. shopid
		40002, // checksum
		450, // 451 마켓 아이템 key
		"SHOP_COIN", // 452 표시 이름(SHOP_COIN ~ SHOP_CONSUMABLE)
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		1600, // usd단위 가격
		8f, // 할인(보너스 퍼센트)
		1, // 할인 타입 (1 보너스 코인율, 2 보상 코드)

		200000, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		451,
		null,
		452,
		453
		),
		new ShopInfo(
		2, // 상품 고유 id. shopid
		40003, // checksum
		450, // 451 마켓 아이템 key
		"SHOP_COIN", // 452 표시 이름(SHOP_COIN ~ SHOP_CONSUMABLE)
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		3000, // usd단위 가격
		6f, // 할인 
		1, // 할인 타입 

		500000, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		451,
		null,
		452,
		453
		),
		new ShopInfo(
		3, // 상품 고유 id. shopid
		40004, // checksum
		454, // 451 마켓 아이템 key
		"SHOP_N2O", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		200, // usd단위 가격
		null, // 할인 
		3, // 할인 타입 

		GOOD_ASTNV8, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		455,
		null,
		456,
		457
		),
		new ShopInfo(
		4, // 상품 고유 id. shopid
		40005, // checksum
		454, // 451 마켓 아이템 key
		"SHOP_N2O", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		800, // usd단위 가격
		8f, // 할인
		3, // 할인 타입 

		GOOD_PNT_3, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		455,
		null,
		456,
		457
		),
		new ShopInfo(
		5, // 상품 고유 id. shopid
		40006, // checksum
		454, // 451 마켓 아이템 key
		"SHOP_N2O", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		1800, // usd단위 가격
		6f, // 할인
		3, // 할인 타입 

		150, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		455,
		null,
		456,
		457
		),
		new ShopInfo(
		6, // 상품 고유 id. shopid
		40007, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		0, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		0, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		7, // 상품 고유 id. shopid
		40008, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		28000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		8, // 상품 고유 id. shopid
		40009, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		800, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		2, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		9, // 상품 고유 id. shopid
		40010, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		128000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		3, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_ASTNV8, // 상품 고유 id. shopid
		40012, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		1200, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		4, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_MSRT, // 상품 고유 id. shopid
		40011, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		1400, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		5, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_BENZSLS, // 상품 고유 id. shopid
		40013, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		198000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		6, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_FERRARILA, // 상품 고유 id. shopid
		40017, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		1800, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		7, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_LAMBO750, // 상품 고유 id. shopid
		40014, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		2000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		8, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_MCLARENP1, // 상품 고유 id. shopid
		40015, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		2200, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		9, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_LAMBOVEN, // 상품 고유 id. shopid
		40016, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		2400, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		GOOD_ASTNV8, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_PAGANI, // 상품 고유 id. shopid
		40018, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		2800, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		GOOD_MSRT, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_KONEI, // 상품 고유 id. shopid
		40019, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		3000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		GOOD_BENZSLS, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_BUGATTI, // 상품 고유 id. shopid
		40020, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		3800, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		GOOD_FERRARILA, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_LYKAN, // 상품 고유 id. shopid
		40021, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		4800, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		GOOD_LAMBO750, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_SHELBY, // 상품 고유 id. shopid
		40022, // checksum
		458, // 451 마켓 아이템 key
		"SHOP_CAR", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		5800, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		GOOD_MCLARENP1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		459,
		null,
		460,
		461
		),
		new ShopInfo(
		GOOD_TRY_CAMARO, // 상품 고유 id. shopid
		40023, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		0, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		0, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_TESLA, // 상품 고유 id. shopid
		40024, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		4000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_PSCH911, // 상품 고유 id. shopid
		40025, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		6000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		2, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_AUDIR8, // 상품 고유 id. shopid
		40026, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		8000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		3, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_ASTNV8, // 상품 고유 id. shopid
		40028, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		8000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		4, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_MSRT, // 상품 고유 id. shopid
		40027, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		8000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		5, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_BENZSLS, // 상품 고유 id. shopid
		40029, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		18000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		6, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_FERRARILA, // 상품 고유 id. shopid
		40033, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		18000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		7, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_LAMBO750, // 상품 고유 id. shopid
		40030, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		18000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		8, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_MCLARENP1, // 상품 고유 id. shopid
		40031, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		18000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		9, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_LAMBOVEN, // 상품 고유 id. shopid
		40032, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		18000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		GOOD_ASTNV8, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_PAGANI, // 상품 고유 id. shopid
		40034, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		28000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		GOOD_MSRT, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_KONEI, // 상품 고유 id. shopid
		40035, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		28000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		GOOD_BENZSLS, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_BUGATTI, // 상품 고유 id. shopid
		40036, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		28000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		GOOD_FERRARILA, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_LYKAN, // 상품 고유 id. shopid
		40037, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		28000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		GOOD_LAMBO750, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_TRY_SHELBY, // 상품 고유 id. shopid
		40038, // checksum
		462, // 451 마켓 아이템 key
		"SHOP_TRYCAR", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		28000, // usd단위 가격
		null, // 할인 
		2, // 할인 타입 
		GOOD_MCLARENP1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		463,
		null,
		464,
		465
		),
		new ShopInfo(
		GOOD_RUD_0, // 상품 고유 id. shopid
		40039, // checksum
		467, // 451 마켓 아이템 key
		"SHOP_URD", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		0, // usd단위 가격
		null, // 할인 
		5, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		468,
		null,
		469,
		470
		),
		new ShopInfo(
		GOOD_URD_S13, // 상품 고유 id. shopid
		40040, // checksum
		467, // 451 마켓 아이템 key
		"SHOP_URD", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		5000, // usd단위 가격
		null, // 할인 
		5, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		468,
		null,
		469,
		470
		),
		new ShopInfo(
		GOOD_URD_S45, // 상품 고유 id. shopid
		40041, // checksum
		467, // 451 마켓 아이템 key
		"SHOP_URD", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		10000, // usd단위 가격
		null, // 할인 
		5, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		468,
		null,
		469,
		470
		),
		new ShopInfo(
		GOOD_URD_A13, // 상품 고유 id. shopid
		40042, // checksum
		467, // 451 마켓 아이템 key
		"SHOP_URD", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		3000, // usd단위 가격
		null, // 할인 
		5, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		468,
		null,
		469,
		470
		),
		new ShopInfo(
		GOOD_URD_A45, // 상품 고유 id. shopid
		40043, // checksum
		467, // 451 마켓 아이템 key
		"SHOP_URD", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		5000, // usd단위 가격
		null, // 할인 
		5, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		468,
		null,
		469,
		470
		),
		new ShopInfo(
		GOOD_URD_B13, // 상품 고유 id. shopid
		40044, // checksum
		467, // 451 마켓 아이템 key
		"SHOP_URD", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		1000, // usd단위 가격
		null, // 할인 
		5, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		468,
		null,
		469,
		470
		),
		new ShopInfo(
		GOOD_URD_B45, // 상품 고유 id. shopid
		40045, // checksum
		467, // 451 마켓 아이템 key
		"SHOP_URD", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		2000, // usd단위 가격
		null, // 할인 
		5, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		468,
		null,
		469,
		470
		),
		new ShopInfo(
		GOOD_URD_C13, // 상품 고유 id. shopid
		40046, // checksum
		467, // 451 마켓 아이템 key
		"SHOP_URD", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		500, // usd단위 가격
		null, // 할인 
		5, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		468,
		null,
		469,
		470
		),
		new ShopInfo(
		GOOD_URD_C45, // 상품 고유 id. shopid
		40047, // checksum
		467, // 451 마켓 아이템 key
		"SHOP_URD", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		1000, // usd단위 가격
		null, // 할인 
		5, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		468,
		null,
		469,
		470
		),
		new ShopInfo(
		GOOD_PNT_0, // 상품 고유 id. shopid
		40048, // checksum
		479, // 451 마켓 아이템 key
		"SHOP_PNT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		0, // usd단위 가격
		null, // 할인 
		4, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		480,
		null,
		481,
		482
		),
		new ShopInfo(
		GOOD_PNT_1, // 상품 고유 id. shopid
		40049, // checksum
		479, // 451 마켓 아이템 key
		"SHOP_PNT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		18000, // usd단위 가격
		null, // 할인 
		4, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		480,
		null,
		481,
		482
		),
		new ShopInfo(
		GOOD_PNT_2, // 상품 고유 id. shopid
		40050, // checksum
		479, // 451 마켓 아이템 key
		"SHOP_PNT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		200, // usd단위 가격
		null, // 할인 
		4, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		480,
		null,
		481,
		482
		),
		new ShopInfo(
		GOOD_PNT_3, // 상품 고유 id. shopid
		40051, // checksum
		479, // 451 마켓 아이템 key
		"SHOP_PNT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		600, // usd단위 가격
		null, // 할인 
		4, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		480,
		null,
		481,
		482
		),
		new ShopInfo(
		GOOD_PNT_4, // 상품 고유 id. shopid
		40052, // checksum
		479, // 451 마켓 아이템 key
		"SHOP_PNT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		800, // usd단위 가격
		null, // 할인 
		4, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		480,
		null,
		481,
		482
		),
		new ShopInfo(
		GOOD_PNT_ALL, // 상품 고유 id. shopid
		40053, // checksum
		483, // 451 마켓 아이템 key
		"SHOP_PNT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		1800, // usd단위 가격
		null, // 할인 
		4, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		484,
		null,
		485,
		486
		),
		new ShopInfo(
		GOOD_CPT_1, // 상품 고유 id. shopid
		40054, // checksum
		487, // 451 마켓 아이템 key
		"SHOP_CPT", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		0, // usd단위 가격
		null, // 할인 
		6, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		488,
		null,
		489,
		490
		),
		new ShopInfo(
		GOOD_CPT_2, // 상품 고유 id. shopid
		40055, // checksum
		487, // 451 마켓 아이템 key
		"SHOP_CPT", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		8000, // usd단위 가격
		null, // 할인 
		6, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		488,
		null,
		489,
		490
		),
		new ShopInfo(
		GOOD_CPT_3, // 상품 고유 id. shopid
		40056, // checksum
		487, // 451 마켓 아이템 key
		"SHOP_CPT", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		8000, // usd단위 가격
		null, // 할인 
		6, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		488,
		null,
		489,
		490
		),
		new ShopInfo(
		GOOD_CPT_4, // 상품 고유 id. shopid
		40057, // checksum
		487, // 451 마켓 아이템 key
		"SHOP_CPT", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		18000, // usd단위 가격
		null, // 할인 
		6, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		488,
		null,
		489,
		490
		),
		new ShopInfo(
		GOOD_CPT_5, // 상품 고유 id. shopid
		40058, // checksum
		487, // 451 마켓 아이템 key
		"SHOP_CPT", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		18000, // usd단위 가격
		null, // 할인 
		6, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		488,
		null,
		489,
		490
		),
		new ShopInfo(
		GOOD_CPT_6, // 상품 고유 id. shopid
		40059, // checksum
		487, // 451 마켓 아이템 key
		"SHOP_CPT", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		28000, // usd단위 가격
		null, // 할인 
		6, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		488,
		null,
		489,
		490
		),
		new ShopInfo(
		GOOD_CPT_7, // 상품 고유 id. shopid
		40060, // checksum
		487, // 451 마켓 아이템 key
		"SHOP_CPT", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		28000, // usd단위 가격
		null, // 할인 
		6, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		488,
		null,
		489,
		490
		),
		new ShopInfo(
		GOOD_CPT_8, // 상품 고유 id. shopid
		40061, // checksum
		487, // 451 마켓 아이템 key
		"SHOP_CPT", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		38000, // usd단위 가격
		null, // 할인 
		6, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		488,
		null,
		489,
		490
		),
		new ShopInfo(
		GOOD_CPT_9, // 상품 고유 id. shopid
		40062, // checksum
		487, // 451 마켓 아이템 key
		"SHOP_CPT", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		38000, // usd단위 가격
		null, // 할인 
		6, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		488,
		null,
		489,
		490
		),
		new ShopInfo(
		GOOD_CPT_EXAM, // 상품 고유 id. shopid
		40063, // checksum
		487, // 451 마켓 아이템 key
		"SHOP_CPT", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		0, // usd단위 가격
		null, // 할인 
		6, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		488,
		null,
		489,
		490
		),
		new ShopInfo(
		GOOD_TKT_RANK1, // 상품 고유 id. shopid
		40064, // checksum
		491, // 451 마켓 아이템 key
		"SHOP_TKT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		2800, // usd단위 가격
		null, // 할인 
		7, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		492,
		null,
		493,
		494
		),
		new ShopInfo(
		GOOD_TKT_RANK2, // 상품 고유 id. shopid
		40065, // checksum
		491, // 451 마켓 아이템 key
		"SHOP_TKT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		2800, // usd단위 가격
		null, // 할인 
		7, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		492,
		null,
		493,
		494
		),
		new ShopInfo(
		GOOD_TKT_RANK3, // 상품 고유 id. shopid
		40066, // checksum
		491, // 451 마켓 아이템 key
		"SHOP_TKT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		3800, // usd단위 가격
		null, // 할인 
		7, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		492,
		null,
		493,
		494
		),
		new ShopInfo(
		GOOD_TKT_RANK4, // 상품 고유 id. shopid
		40067, // checksum
		491, // 451 마켓 아이템 key
		"SHOP_TKT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		3800, // usd단위 가격
		null, // 할인 
		7, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		492,
		null,
		493,
		494
		),
		new ShopInfo(
		GOOD_TKT_RANK5, // 상품 고유 id. shopid
		40068, // checksum
		491, // 451 마켓 아이템 key
		"SHOP_TKT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		4800, // usd단위 가격
		null, // 할인 
		7, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		492,
		null,
		493,
		494
		),
		new ShopInfo(
		GOOD_TKT_RANK6, // 상품 고유 id. shopid
		40069, // checksum
		491, // 451 마켓 아이템 key
		"SHOP_TKT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		4800, // usd단위 가격
		null, // 할인 
		7, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		492,
		null,
		493,
		494
		),
		new ShopInfo(
		GOOD_TKT_RANK7, // 상품 고유 id. shopid
		40070, // checksum
		491, // 451 마켓 아이템 key
		"SHOP_TKT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		4800, // usd단위 가격
		null, // 할인 
		7, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		492,
		null,
		493,
		494
		),
		new ShopInfo(
		GOOD_TKT_RANK8, // 상품 고유 id. shopid
		40071, // checksum
		491, // 451 마켓 아이템 key
		"SHOP_TKT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		4800, // usd단위 가격
		null, // 할인 
		7, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		492,
		null,
		493,
		494
		),
		new ShopInfo(
		GOOD_TKT_RANK9, // 상품 고유 id. shopid
		40072, // checksum
		491, // 451 마켓 아이템 key
		"SHOP_TKT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		4800, // usd단위 가격
		null, // 할인 
		7, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		492,
		null,
		493,
		494
		),
		new ShopInfo(
		GOOD_TKT_FREE, // 상품 고유 id. shopid
		40073, // checksum
		495, // 451 마켓 아이템 key
		"SHOP_TKT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		1, // 구매가능횟수제한 amount
		0, // usd단위 가격
		null, // 할인 
		7, // 할인 타입 
		1, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		495,
		null,
		495,
		516
		),
		new ShopInfo(
		GOOD_GIFT_1, // 상품 고유 id. shopid
		40074, // checksum
		507, // 451 마켓 아이템 key
		"SHOP_GIFT", // 452 표시 이름
		"All", // 453 기종
		0, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		1800, // usd단위 가격
		4f, // 할인 
		1, // 할인 타입 
		200000, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		3, // 대상 우선순위
		100, // 보상 코인
		null,
		null,
		509,
		null,
		495,
		516
		),
		new ShopInfo(
		GOOD_GIFT_2, // 상품 고유 id. shopid
		40075, // checksum
		508, // 451 마켓 아이템 key
		"SHOP_GIFT", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		900, // usd단위 가격
		5f, // 할인 
		1, // 할인 타입 
		100000, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		3, // 대상 우선순위
		GOOD_URD_S45, // 보상 코인
		null,
		null,
		510,
		null,
		495,
		516
		),
		new ShopInfo(
		GOOD_COIN_4, // 상품 고유 id. shopid
		40076, // checksum
		450, // 451 마켓 아이템 key
		"SHOP_HIDE", // 452 표시 이름
		"All", // 453 기종
		1, // 사용 가능 여부 (0-불허, 1-허용, 2-이벤트)
		0, // 구매가능횟수제한 amount
		3000, // usd단위 가격
		6f, // 할인
		1, // 할인 타입 

		500000, // 대상 shopid(GOOD_CoinsDia1 같이 지정해서 구체화 가능)
		null,
		null,
		null,
		null,
		451,
		null,
		452,
		453
		)
	};
}
