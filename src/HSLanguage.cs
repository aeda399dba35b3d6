/*
 * Holds every message shown to the player as a public static string with English defaults. init()
 * overwrites them in place with Korean, Japanese, German, Russian, French or Portuguese text when
 * the device language matches. Other code reads the fields directly (HSShare.androidIntent uses
 * shareContent), so init() must run before any message is read, or the English text shows. A
 * device language without a branch keeps the English values.
 */
using UnityEngine;

public class HSLanguage
{
	/// <summary>
	/// Until init() runs this holds "English". init() replaces it with the device language name
	/// before any branch is tested.
	/// </summary>
	public static string lang = "English";

	#region No AD
    public static string lockedLevel = "Please select unlocked level!";
    public static string alreadyPurchased = "You already purchase No AD!";
	#endregion

	#region Protect
    /// <summary>
    /// Line breaks are written as \n inside the text, and each translation keeps the same break
    /// points. For example, purchaseMsg is three lines in every language.
    /// </summary>
    public static string purchaseMsg = "Unlimited protect possible!\n(1 game, 1 protect rule is same)\nDo you want to buy an item?";
    public static string buySuccessMsg = "Buy item success!";
	public static string protectAlreadyApplied = "Protect already applied!";
    /// <summary>
    /// The 10 in this message matches the cost in appliedProtect. The number is typed into the text
    /// and not read from game code, so a changed cost must be edited in every language here.
    /// </summary>
    public static string protectNeedCube = "At least 10 cube need\nto apply protect\n(Use free charge station!)";
	#endregion
    
	#region How To Play
    /// <summary>
    /// htp_left and htp_right are the two movement hints. htp_same and htp_other state the two
    /// color rules, and htp_content joins them into one two-line summary.
    /// </summary>
    public static string htp_left = "Move to right!\n(Press & hold circle!)";
    public static string htp_right = "Move to left!\n(Press & hole circle!)";
    public static string htp_same = "Same color - Bump it";
    public static string htp_other = "Other color - Run Away";
    public static string htp_content = "Bump same color!\nRun away other color!";
	
    public static string getProtectItem = "Get protect item!";
	#endregion

    public static string noLevelToSelect = "There is no level to select!";
    public static string alreadyPurchasedProtect = "You already purchase protect item";
    public static string purchaseSuccess = "Purchase success!";
    /// <summary>
    /// The store link is part of the text itself, because androidIntent sends this string unchanged
    /// as the plain-text share body.
    /// </summary>
    public static string shareContent    = "[Curing] Roll the cube with awesome colors! https://play.google.com/store/apps/details?id=com.torravex.curing";

    public static string networkNoAccess = "Can not access network!";
    public static string gcNeedLogin     = "Please login to Game Center!";

	/// <summary>
	/// These last three fields are also reassigned by every language branch below.
	/// </summary>
	public static string appliedProtect  = "Protect applied!\n(10 cube used)";
	public static string cubeIsCharged   = "Cube is charged!";
	public static string useProtect      = "Use Protect!";


	/// <summary>
	/// Picks a branch by comparing the name of Application.systemLanguage as text. For example,
	/// SystemLanguage.Korean gives "Korean" and takes the first branch. Each of the six branches
	/// reassigns the same 21 message fields. Values are only overwritten, never reset, so the
	/// English defaults remain only when no branch matches.
	/// </summary>
	public static void init()
	{
		SystemLanguage sl = Application.systemLanguage;

		// Because the enum name is compared as a string, each branch label must spell a
		// SystemLanguage member exactly. A device set to, for example, Spanish or Chinese falls
		// through every test and keeps English.
		lang = sl.ToString();

		if(lang == "Korean") {
            // Korean branch: the fields appear in the same order as their English declarations
            // above.
            lockedLevel = "자물쇠가 해제된 레벨을 선택하세요!";
            alreadyPurchased = "이미 광고 제거를 구매하셨습니다!";

            purchaseMsg = "한번 구매로 보호막 무제한 사용!\n(게임당 1개 사용 룰은 기존과 동일)\n아이템을 구매 하시겠습니까?";
            buySuccessMsg = "보호막 아이템 구매 성공!";
			protectAlreadyApplied = "보호막이 이미 적용되어 있습니다";
			protectNeedCube = "보호막을 적용하려면\n최소 10 큐브가 필요합니다.\n(무료 충전소를 이용하세요!)";

            htp_left = "오른쪽으로 이동\n(원을 길게 누르세요!)";
            htp_right = "왼쪽으로 이동\n(원을 길게 누르세요!)";
            htp_same = "같은색 - 부딪치세요!";
            htp_other = "다른색 - 피하세요!";
            htp_content = "같은색은 부딪치고\n다른색은 피하세요!";

            getProtectItem = "보호막 아이템 획득!";
            noLevelToSelect = "아직 선택 가능한 레벨이 없습니다!";
            alreadyPurchasedProtect = "이미 무한 보호막을 구매하셨습니다";
            purchaseSuccess = "광고 제거 구매 성공!";
            // The Korean share text translates the sentence but keeps the same store link.
            shareContent = "[큐링] 화려한 컬러를 즐기며 큐브를 굴리세요! https://play.google.com/store/apps/details?id=com.torravex.curing";

            networkNoAccess = "네트웍에 접속할 수 없습니다!";
            gcNeedLogin = "게임 센터에 로그인 해주세요!";
			
        	appliedProtect = "보호막 적용!\n(10 큐브 사용)";
			cubeIsCharged = "큐브 충전 완료!";

			useProtect = "보호막을 사용하세요!";

		} else if(lang == "Japanese") {
			
			// Japanese branch, with the same fields in the same order.
			lockedLevel = "ロック解除されたレベルを選択します！";
			alreadyPurchased = "あなたは既にませADを購入していません！";
			
			purchaseMsg = "アンリミテッドは可能守ります！\n(1ゲームは、1プロテクトルールは同じです)\nあなたが商品を購入しますか？";
			buySuccessMsg = "アイテム購入成功！";
			protectAlreadyApplied = "保護すでに適用！";
			protectNeedCube = "少なくとも10キューブが必要で\n保護適用します\n(無料充電ステーションを使用してください！)";
			
			htp_left = "右に移動します！\n(プレス＆サークルを開催！)";
			htp_right = "左に移動します！\n(プレス＆サークルを開催！)";
			htp_same = "同じ色 - 衝突";
			htp_other = "その他の色 - 逃げます";
			htp_content = "同じ色をバンプ！\n他の色を離れて実行します！";
			
			getProtectItem = "アイテムを守る入手！";
			noLevelToSelect = "選択する全くレベルがありません！";
			alreadyPurchasedProtect = "あなたは既にアイテムを保護購入します";
			purchaseSuccess = "成功を購入！";
			// This branch, and the German, Russian, French and Portuguese ones, leave shareContent
			// as the English sentence. Only the Korean branch translates it.
			shareContent = "[Curing] Roll the cube with awesome colors! https://play.google.com/store/apps/details?id=com.torravex.curing";
			
			networkNoAccess = "ネットワークエラー！";
			gcNeedLogin = "にログインしてください Game Center!";
			
			appliedProtect = "保護適用！\n(10 キューブ使用)";
			cubeIsCharged = "キューブは充電されて！";
			
			useProtect = "保護を使用！";

		} else if(lang == "German") {
			
			// German branch, with the same fields in the same order.
			lockedLevel = "Bitte wählen Sie entriegelt Niveau!";
			alreadyPurchased = "Du hast bereits gekauft Keine Anzeige!";
			
			purchaseMsg = "Unbegrenzte Schutz möglich!\n(1 Spiel, 1 Schutzregel gleichen)\nMöchten Sie ein Produkt kaufen?";
			buySuccessMsg = "Artikelkauf Erfolg!";
			protectAlreadyApplied = "Schützen Sie bereits angelegt!";
			protectNeedCube = "Mindestens 10 cube Bedarf\nanzuwenden schützen\n(Verwenden Sie Ladestation!)";
			
			htp_left = "Bewegen nach rechts!\n(Drücken und halten Kreise!)";
			htp_right = "Zu bewegen, um nach links\n(Drücken und halten Kreise!)";
			htp_same = "Gleichen Farbe - stoßen";
			htp_other = "Andere Farben - wegkommen";
			htp_content = "Bump gleichen Farbe!\nWeglaufen anderen Farbe!";
			
			getProtectItem = "Werde Artikel zu schützen!";
			noLevelToSelect = "Es gibt keine Ebene zu wählen!";
			alreadyPurchasedProtect = "Sie kaufen bereits Artikel zu schützen";
			purchaseSuccess = "Kaufen Erfolg!";
			shareContent = "[Curing] Roll the cube with awesome colors! https://play.google.com/store/apps/details?id=com.torravex.curing";
			
			networkNoAccess = "Kein Zugriff auf Netzwerk!";
			gcNeedLogin = "Bitte beachten Sie Game Center anmelden!";
			
			appliedProtect = "Schützen angewendet!\n(10 Würfel verwendet)";
			cubeIsCharged = "Cube geladen!";
			
			useProtect = "Verwendung zu schützen!";

		} else if(lang == "Russian") {
			
			// Russian branch, with the same fields in the same order.
			lockedLevel = "Пожалуйста, выберите разблокирована уровень!";
			alreadyPurchased = "Вы уже не купил ни одного рекламного!";
			
			purchaseMsg = "Неограниченное защиты возможно!\n(1 игра, 1 защиты правило же)\nВы хотите купить товар?";
			buySuccessMsg = "Пункт о покупке успех!";
			protectAlreadyApplied = "Защита уже применяется!";
			protectNeedCube = "По крайней мере, 10 куба необходимости\nприменять защиту\n(Использование свободного заряда станции!)";
			
			htp_left = "Двигаться вправо!\n(Пресс-держать круг!)";
			htp_right = "Двигай влево!\n(Пресс-держать круг!)";
			htp_same = "Такого же цвета - Bump его";
			htp_other = "Другой цвет - Убегай";
			htp_content = "Bump же цвет!\nУбежать другой цвет!";
			
			getProtectItem = "Получить защиты деталь!";
			noLevelToSelect = "Там нет уровня, чтобы выбрать!";
			alreadyPurchasedProtect = "Вы уже приобрести защитить пункт";
			purchaseSuccess = "Покупка успех!";
			shareContent = "[Curing] Roll the cube with awesome colors! https://play.google.com/store/apps/details?id=com.torravex.curing";
			
			networkNoAccess = "Не можете получить доступ к сети!";
			gcNeedLogin = "Пожалуйста, войдите, чтобы Game Center!";
			
			appliedProtect = "Защита применяется!\n(10 куб используется)";
			cubeIsCharged = "Куб взимается!";
			
			useProtect = "использовать защиту!";

		} else if(lang == "French") {
			
			// French branch, with the same fields in the same order.
			lockedLevel = "S'il vous plaît sélectionner le niveau débloqué!";
			alreadyPurchased = "Vous avez déjà acheté Aucune AD!";
			
			purchaseMsg = "Illimité protéger possible!\n(1 jeu, 1 règle de protection est le même)\nVoulez-vous acheter un article?";
			buySuccessMsg = "Achat Item de succès!";
			protectAlreadyApplied = "Protéger déjà appliqué!";
			protectNeedCube = "Au moins 10 nécessité de cube\nà appliquer protéger\n(Utilisez la station de charge gratuitement!)";
			
			htp_left = "Déplacer vers la droite!\n(Appuyez et maintenez le cercle!)";
			htp_right = "Bouge à gauche!\n(Appuyez et maintenez le cercle!)";
			htp_same = "même couleur - Il bosse";
			htp_other = "autre couleur - Fuyez";
			htp_content = "Bump même couleur!\nFuyez autre couleur!";
			
			getProtectItem = "Obtenez protéger article!";
			noLevelToSelect = "Il n'y a pas de niveau pour sélectionner!";
			alreadyPurchasedProtect = "Vous achetez déjà protéger article";
			purchaseSuccess = "Achetez succès!";
			shareContent = "[Curing] Roll the cube with awesome colors! https://play.google.com/store/apps/details?id=com.torravex.curing";
			
			networkNoAccess = "Vous ne pouvez pas accéder au réseau!";
			gcNeedLogin = "S'il vous plaît vous connecter à Game Center!";
			
			appliedProtect = "Protéger appliquée!\n(10 cube utilisé)";
			cubeIsCharged = "Cube est chargé!";
			
			useProtect = "utiliser protéger!";

		} else if(lang == "Portuguese") {
			
			// Portuguese branch. No else follows it, so an unmatched language leaves every field
			// at its English default.
			lockedLevel = "Por favor, selecione o nível desbloqueado!";
			alreadyPurchased = "Você já comprado No AD!";
			
			purchaseMsg = "Ilimitado proteger possível!\n(1 jogo, uma regra de proteção é mesmo)\nVocê quer comprar um produto?";
			buySuccessMsg = "Sucesso compra artigo!";
			protectAlreadyApplied = "Proteja já aplicado!";
			protectNeedCube = "Pelo menos 10 necessidade cubo\naplicar proteger\n(Use estação de carga livre!)";
			
			htp_left = "Mover para a direita!\n(Pressione e segure o círculo!)";
			htp_right = "Mova para a esquerda!\n(Pressione e segure o círculo!)";
			htp_same = "mesma cor - Bata";
			htp_other = "outros cor - Fugir";
			htp_content = "Colisão mesma cor!\nFuja outra cor!";
			
			getProtectItem = "Obter proteger artigo!";
			noLevelToSelect = "Não existe um nível para selecionar!";
			alreadyPurchasedProtect = "Você já compram proteger artigo";
			purchaseSuccess = "Compra sucesso!";
			shareContent = "[Curing] Roll the cube with awesome colors! https://play.google.com/store/apps/details?id=com.torravex.curing";
			
			networkNoAccess = "Não é possível acessar a rede!";
			gcNeedLogin = "Por favor login para Game Center!";
			
			appliedProtect = "Proteja aplicado!\n(10 cubo usado)";
			cubeIsCharged = "Cube é cobrado!";
			
			useProtect = "usar proteger!";

		}
	}
}
