/*
 * Keeps every on-screen string in per-language tables and writes one column of them into the UI
 * when a language is picked. Start first fills the zoom-help row, choosing its wording by whether
 * the device reports touch pressure. SetLanguage runs in two ways: from SetLanguageVoid, which
 * also stores the choice in PlayerPrefs, or from the z and x keys in Update. It greys and locks
 * the language buttons, shows an overlay, then after 0.1 s copies each table's entry at the chosen
 * index into its linked Text component and into the GameLogic component on the same GameObject.
 * ActivateLanguageButtons unlocks the buttons and hides the overlay one second later. One index
 * selects the column in every table, the button in ButtonsLanguage and GameLogic.langNo, so it
 * must be in range for all of them.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using System.Collections;

public class Translations : MonoBehaviour
{

	public GameObject GOCanvas, GOCanvasUI, GOCanvasBcg, GOCanvasTutorial;

	/// <summary>
	/// Each GO field below is read with GetComponent&lt;Text&gt;() in SetLanguage, so the assigned
	/// object must carry a UI Text component or the assignment throws.
	/// </summary>
	public GameObject GOMainTextMenuLabel;
	public GameObject GOMainTextNumbersLabel;
	public GameObject GOMainTextMovesLabel;
	public GameObject GOTutPanoTextTop;
	public GameObject GOTutPanoTextBottom;
	public GameObject GOMenuCloseText;
	public GameObject GOMenuLabelProgressText;
	public GameObject GOMenuBtnTutorialText;
	public GameObject GOMenuMusicText;
	public GameObject GOMenuBtnEasyText;
	public GameObject GOMenuBtnResetText;
	public GameObject GOMenuBtnNightText;
	public GameObject GOMenuBtnZenText;
	public GameObject GOMenuCreditsText1, GOMenuCreditsText2;

	public GameObject GOResetInstructionText, GOResetCancelText, GOResetResetText, GOResetBtnCloseText;

	public GameObject GOLostMenuText, GOLostProgressText, GOLostNewRecordText, GOLostStreakText;

	public GameObject GOHardPopupInstructionText, GOHardPopupCloseText, GOHardPopupCancelText, GOHardPopupEnableText;	

	public GameObject GOTut1NextText, GOTut1TextTutorial, GOTut1TextNumbersLabel;

	public GameObject GOTut2TextTutorial, GOTut2TextNumbersLabel, GOTut2NextText, GOTut2PrevText;

	public GameObject GOTut3TextTutorial, GOTut3TextNumbersLabel, GOTut3PrevText, GOTut3NextText;

	public GameObject GOTut4TextTutorial, GOTut4PrevText, GOTut4NextText, GOTut4TextNumbersLabel;

	public GameObject GOTut5TextNumbersLabel, GOTut5TextTutorial, GOTut5PrevText, GOTut5NextText;

	public GameObject GOCreditsCloseText;

	public GameObject GOMenuLanguageText, GOLanguageCloseText;

	public GameObject GOMenuShareText;
	public GameObject GOMenuRateText;

	public GameObject GOTutPanoTextSnap;

	/// <summary>
	/// One button per language, in the same order as the table columns. Each needs a Button
	/// component and children named "Text" and "Img" holding Text and Image components, because
	/// SetLanguage looks them up by those names.
	/// </summary>
	public GameObject [] ButtonsLanguage;

	/// <summary>
	/// Shown by SetLanguage and hidden by ActivateLanguageButtons, so it stays up for about one
	/// second after each language change.
	/// </summary>
	public GameObject LanguageOverlay;

	public GameObject GOTut5NumbersText,GOTut5MovesText, GOTut2NumbersText,GOTut4NumbersText;

	public GameObject GOTextNoMoves;

	public GameObject GOButtonhelp;

	public GameObject GOButtonQuit;

	/// <summary>
	/// Set at the start of SetLanguage, before its 0.1 s wait, so it already holds the new index
	/// while the labels still show the old language.
	/// </summary>
	public int currentLanguage;

	/// <summary>
	/// English defaults that SetLanguage replaces with the chosen column of the matching Tr table,
	/// such as TrTextGreat.
	/// </summary>
	public string textGreat = "Great!";
	public string textCongrats = "Congratulations!";
	public string textNice = "Nice!";
	public string textNumbers = "numbers";
	public string textTapToStart = "∙ press any key to start ∙";
	public string textTapToContinue = "∙ press any key to continue ∙";
	public string textOhNo = "\nOh no! Equal numbers on connected nodes!\n";
	public string textOhNoNewbie = "\nOh no! Equal numbers next to each other!\n";



	/// <summary>
	/// Each table is one label's text by language. The column index matches the order of
	/// TrGOMenuLanguageText: 0 english, 1 polski, 2 Deutsch, 3 francais, 4 日本語, 5 中文, 6 italiano, 7
	/// espanol, then indexes 8 to 10. Every table has eleven entries, so valid indexes are 0 to 10.
	/// </summary>
	string[] TrGOMainTextMenuLabel = {"menu"   				, "menu"				,  "Menü"			,   "menu"				,   "メニュー"	,	"菜单"			,	"menu"				,	"menú",   "CN", "RU", "PT"}; // 1
	string[] TrGOMainTextNumbersLabel = {"numbers"   			, "numery"				,  "Zahlen"			,   "nombres"			,   "数字"	,	"数字"			,	"numeri"			,	"números",   "CN", "RU", "PT"}; // 2
	string[] TrGOMainTextMovesLabel = {"moves"   				, "ruchów"				,  "Züge"			,   "coups"				,   "移動数"	,	"移动"			,	"mosse"				,	"movimientos",   "CN", "RU", "PT"}; // 3
	/// <summary>
	/// Start overwrites all eleven entries of this table with one of two variants. The values here
	/// appear only if SetLanguage reads the table before Start has run.
	/// </summary>
	string[] TrGOTutPanoTextTop = { "Press firmly to control zoom level. Move around with your finger!"  ,   "Przyciśnij ekran, aby powiększyć, puruszaj się po ekranie" , "Tippe um zu vergrößern"  ,
	                                               "FR"  ,   "JP"  ,   "CNS"  ,   "IT" ,  "ES",  "CN", "RU", "PT"}; // 4
	string[] TrGOTutPanoTextBottom = { "Click this to exit."  ,   "Kliknij tutaj  aby wrócić." , "Berühre hier um zurückzugehen."  ,
	                                               "Tapotez ici ou pincez vers l’extérieur pour quitter."  ,   "ここをタップするかピンチアウトすると終了します"  , "点击此按钮或两个手指拉远退出"  ,  "Tocca o usa le due dita per uscire."  ,  "Toca o pelliza aquí para salir."   ,  "CN", "RU", "PT"}; // 5
	string[] TrGOMenuCloseText = {"close"   					, "zamknij"				,  "Schließen"		,   "fermer"			,   "閉じる"	,	"关闭"			,	"chiudi"			,	"cerrar",   "CN", "RU", "PT"}; // 6
	string[] TrGOMenuLabelProgressText = {"progress"   			, "postępy"				,  "Fortschritt"	,   "progression"		,   "進行状況"	,	"进度"			,	"avanzamento"		,	"progreso",   "CN", "RU", "PT"}; // 7
	string[] TrGOMenuBtnTutorialText = {"tutorial"    			, "instrukcja gry"		,  "Tutorial"		,   "didacticiel"		,   "チュートリアル"	,	"教程"		,	"guida"				,	"tutorial",   "CN", "RU", "PT"}; // 8
	string[] TrGOMenuMusicText = {"audio"   					, "dźwięk"				,  "Sounds"			,   "son"				,   "音声"		,	"音频"		,	"audio"				,	"sonido",   "CN", "RU", "PT"}; // 9
	string[] TrGOMenuBtnEasyText = {"challenge mode"			, "tryb wyzwania"		,  "Challenge Mode" ,   "Mode de défi"		,   "チャレンジモード"	,	"挑战模式"	,	"modalità sfida"	,	"modo desafío",   "CN", "RU", "PT"}; // 10
	string[] TrGOMenuBtnResetText = {"reset progress"			, "zresetuj postępy"	,  "Fortschritt zurücksetzen"	,   "réinitialiser la progression"		,   "進行状況をリセット"	,	"重置进度"	,	"inizia di nuovo"	,	"reiniciar proceso",   "CN", "RU", "PT"}; // 11
	string[] TrGOMenuBtnNightText = {"night mode"				, "tryb nocny"			,  "Nachtmodus"		,   "mode nuit"			,   "ナイトモード"	,	"夜间模式"	,	"modalità notte"	,	"modo noche",   "CN", "RU", "PT"}; // 12
	string[] TrGOMenuBtnZenText = {"zen mode"					, "tryb zen"			,  "Zen-Modus"		,   "FR"				,   "JP"				,	"CNS"		,   "IT"				,	"ES",   "CN", "RU", "PT"}; // 13
	string[] TrGOMenuCreditsText1 = {"about"   					, "twórca"				,  "Author"			,   "à propos"			,   "概要"		,	"关于"		,	"autore"			,	"sobre",   "CN", "RU", "PT"}; // 14
	string[] TrGOMenuCreditsText2 = {"contact"    				, "kontakt"				,  "Kontakt"		,   "contact"			,   "連絡先"		,	"联系"		,	"contatti"			,	"contacto",   "CN", "RU", "PT"}; // 15
	string[] TrGOResetInstructionText = {"Reset game progress and start from the beginning."    				, "Zresetuj postępy w grze i zacznij od nowa."				,  "Setze die Fortschritte zurück und beginne nochmals von vorne."			,   "Réinitialisez votre partie pour reprendre à zéro."			,   "進行をリセットして最初からやり直す。"	,	"重置你的进度，从头开始。"		,	"Inizia da capo"			,	"Borra tu progreso y comienza desde el principio",   "CN", "RU", "PT"}; // 16
	string[] TrGOResetCancelText = {"cancel"    				, "anuluj"				,  "Abbrechen"		,   "annuler"			,   "キャンセル"		,	"取消"				,	"annulla"			,	"cancelar",   "CN", "RU", "PT"}; // 17
	string[] TrGOResetResetText = {"reset"    					, "zresetuj"			,  "Löschen"		,   "réinitialiser"		,   "リセット"		,	"重置"				,	"reset"				,	"reiniciar",   "CN", "RU", "PT"}; // 18
	string[] TrGOResetBtnCloseText = {"close"    				, "zamknij"				,  "Schließen"		,   "fermer"			,   "閉じる"		,	"关闭"				,	"chiudi"			,	"cerrar",   "CN", "RU", "PT"}; // 19
	string[] TrGOLostMenuText = {"menu"    						, "menu"				,  "Menü"			,   "menu"				,   "メニュー"		,	"菜单"				,	"menu"				,	"menú",   "CN", "RU", "PT"}; // 20
	string[] TrGOLostProgressText = {"progress"    				, "postępy"				,  "Fortschritt"	,   "progression"		,   "進行状況"		,	"进度"				,	"avanzamento"		,	"progreso",   "CN", "RU", "PT"}; // 21
	string[] TrGOLostNewRecordText = {"new best!"    			, "najlepiej dotychczas!",  "Dein bestes Ergebnis!"	,   "FR"		,   "JP"				,	"CNS"				,   "IT"				,	"ES",   "CN", "RU", "PT"}; // 22, 
	string[] TrGOLostStreakText = {"Your streak:"   			,  "Twoja seria:"		,  "Gesamt:"		,   "FR"				,   "JP"				,	"CNS"				,   "IT"				,	"ES",   "CN", "RU", "PT"}; // 23
	/// <summary>
	/// Multi-line entries rely on "\n" for line breaks. Some columns have none and are left to the
	/// Text component's own wrapping.
	/// </summary>
	string[] TrGOHardPopupInstructionText = {"Ready for a challenge?\nWhen you color a node it doesn't reset to 0 – the sum stays on (you can turn this on and off in the menu)."    			, "Gotowy na wyzwanie?\nKiedy pokolorujesz koło, liczba na nim pozostaje\n(można wyłączyc w menu)."				,  "Herausforderung gesucht? Wenn einen Kreiss gefärbt ist, stellt die Zahl nicht auf null (die Option kannst Du im Menü ausschalten)."			,   "Prêt(e) à relever le défi\u00A0? Le nœud que vous coloriez ne se remet pas à 0, le total reste affiché (basculez sur ce mode depuis le menu)."			,   "難問に挑みますか？円に色を塗っても数字が0に戻ってはくれません（メニューでON/OFFできます."	,	"准备迎接挑战？当您点亮一个圆圈时，它不会重置为0，计数保持不变（您可以在菜单中切换此模式."		,	"Accetti la sfida? Quando un punto si colora non si ripristina lo 0. La somma rimane attiva (puoi disattivare questa funzione nel menu)."			,	"¿Te atreves con un desafío? Cuando colorees un nodo, el número no bajará a 0 y seguirá sumándose (puede desactivarse en el menú).",   "CN", "RU", "PT"}; // 24
	string[] TrGOHardPopupCloseText = {"close"    				, "zamknij"				,  "Schließen"		,   "fermer"			,   "閉じる"		,	"关闭"				,	"chiudi"			,	"cerrar",   "CN", "RU", "PT"}; // 25	
	string[] TrGOHardPopupCancelText = {"cancel"   				, "anuluj"				,  "Abbrechen"		,   "annuler"			,   "キャンセル"		,	"取消"				,	"annulla"			,	"cancelar",   "CN", "RU", "PT"}; // 26
	string[] TrGOHardPopupEnableText = {"enable"   				, "aktywuj"				,  "Aktivieren"		,   "activer"			,   "有効にする"		,	"启用"				,	"attiva"			,	"activar",   "CN", "RU", "PT"}; // 27	
	string[] TrGOTut1NextText = {"Next"   						, "Następny"			,  "Weiter"			,   "Suivant"			,   "次"			,	"下一个"				,	"Avanti"			,	"Siguiente",   "CN", "RU", "PT"}; // 28
	/// <summary>
	/// The &lt;color=#FF0066&gt; tags are Unity rich-text markup. The target Text component must
	/// have Rich Text enabled, or the tags print literally.
	/// </summary>
	string[] TrGOTut1TextTutorial = {"Click nodes to add up numbers."  	, "Naciskaj w koła, aby dodawać do nich numery."		,  "Füge die Zahlen beliebigem Kreis hinzu. Die Zahlen bei einem Kreis addieren!"		,   "Ajoutez les nombres aux nœuds.  <color=#FF0066>Les nombres des nœuds s’additionnent\u00A0!</color>."		,   "好きな円に数字を足しましょう。<color=#FF0066>合計数は増え続けます！</color>"		,	"将数字添加到任何圆圈。<color=#FF0066>圆圈上的数字相加！</color>"		,	"Aggiungi i numeri a qualsiasi punto. <color=#FF0066>I numeri sui punti vengono sommati.</color>"		,	"Añade números a  cualquier nodo  <color=#FF0066>¡Los números de los nodos se suman!</color>",   "CN", "RU", "PT"}; // 29
	string[] TrGOTut1TextNumbersLabel = {"numbers"   			, "numery"				,  "Zahlen"			,   "nombres"			,   "数字"			,	"数字"				,	"numeri"			,	"números",   "CN", "RU", "PT"}; // 30
	string[] TrGOTut2TextTutorial = {"When the sum of two connected nodes equals the number on the third node – you color it."    	, "Jeśli w trójkącie suma dwóch kół zrówna się z trzeciemu, kolorujesz je."		,  "Wird die Summe von zwei Kreisen dem dritten Kreis im Dreieck gleich - du färbst den!"			,   "Si la somme de deux nœuds connectés est égale au troisième, celui-ci se colorie."			,   "2つの繋がってる円の合計が3つ目と同じだと色を塗れます"	,	"如果两个相连圆圈的数字总和等于第三个圆圈\n  - 恭喜您成功点亮圆圈"		,	"Se la somma di due punti connessi è uguale a al terzo, i punti si colorano."		,	"Si la suma de dos nodos son iguales al de un tercero, este se colorear.",   "CN", "RU", "PT"}; // 31
	string[] TrGOTut2TextNumbersLabel = {"numbers"   			, "numery"				,  "Zahlen"			,   "nombres"			,   "数字"		,	"数字"				,	"numeri"			,	"números",   "CN", "RU", "PT"}; // 32
	string[] TrGOTut2NextText = {"Next"   						, "Następny"			,  "Weiter"			,   "Suivant"			,   "次"				,	"下一个"				,	"Avanti"			,	"Siguiente",   "CN", "RU", "PT"}; // 33
	string[] TrGOTut2PrevText = {"Prev"							, "Wstecz"				,  "Zurück"			,   "Préc."				,   "戻る"				,	"上一个"				,	"Indietro"			,	"Anterior",   "CN", "RU", "PT"}; // 34
	string[] TrGOTut3TextTutorial = {"Color all 6 nodes to advance to the next level."    	, "Pokoloruj wszystkie 6 kół, aby przejść do kolejnego poziomu."		,  "Färbe alle 6 Kreise, um weiter zu gehen."			,   "Coloriez les 6\u00A0nœuds pour passer au niveau suivant"			,   "6個全ての円に色を塗ると次のレベルに進めます"	,	"点亮所有6个圆圈，\n 晋级下一关卡"		,	"Colora tutti i 6 punti per avanzare al prossimo livello"		,	"Colorea seis nodos para avanzar al próximo nivel.",   "CN", "RU", "PT"}; // 35
	string[] TrGOTut3TextNumbersLabel = {"numbers"   			, "numery"				,  "Zahlen"			,   "nombres"			,   "数字"			,	"数字"				,	"numeri"			,	"números",   "CN", "RU", "PT"}; // 36
	string[] TrGOTut3PrevText = {"Prev"   						, "Wstecz"				,  "Zurück"			,   "Préc."				,   "戻る"				,	"上一个"				,	"Indietro"			,	"Anterior",   "CN", "RU", "PT"}; // 37
	string[] TrGOTut3NextText = {"Next"    						, "Następny"			,  "Weiter"			,   "Suivant"			,   "次"				,	"下一个"				,	"Avanti"			,	"Siguiente",   "CN", "RU", "PT"}; // 38
	string[] TrGOTut4TextTutorial = {"The game is over when numbers on any connected two nodes are equal."    , "Gra kończy się, kiedy numery na sąsiadujących kołach zrównają się."		,  "Das Spiel ist verloren, wenn die Zahlen in zwei nebeneinander liegenden Kreisen den gleichen Wert haben."			,   "La partie est finie quand les nombres de n’importe quels nœuds connectés forment une égalité."			,   "繋がってる円の数字が同じになってしまうと終了です"	,	"任意两个相连圆圈上的数字相等时，\n 游戏结束"		,	"Il gioco finisce quando i numeri di qualsiasi punto connesso diventano uguali."		,	"La partida se acaba cuando el número de dos nodos conectados es el mismo.",   "CN", "RU", "PT"}; // 39
	string[] TrGOTut4PrevText = {"Prev"						, "Wstecz"				,  "Zurück"			,   "Préc."				,   "戻る"				,	"上一个"				,	"Indietro"			,	"Anterior",   "CN", "RU", "PT"}; // 40
	string[] TrGOTut4NextText = {"Next"    						, "Następny"			,  "Weiter"			,   "Suivant"			,   "次"				,	"下一个"				,	"Avanti"			,	"Siguiente",   "CN", "RU", "PT"}; // 41
	string[] TrGOTut4TextNumbersLabel = {"numbers"				, "numery"				,  "Zahlen"			,   "nombres"			,   "数字"			,	"数字"				,	"numeri"			,	"números",   "CN", "RU", "PT"}; // 42
	string[] TrGOTut5TextNumbersLabel = {"numbers"   			, "numery"				,  "Zahlen"			,   "nombres"			,   "数字"			,	"数字"				,	"numeri"			,	"números",   "CN", "RU", "PT"}; // 43
	string[] TrGOTut5TextTutorial = {"You start each round with 33 moves and unique set of 3 numbers. You get extra moves on every node colored." , "Zaczynasz każdą rundę z 33 ruchami. Zdobywasz dodatkowy ruch za każde pokolorowane koło."		,  "Jede Runde beginnt mit 33 Zügen. Für jeden gefärbten Kreis bekommst Du einen zusätzlichen Zug."			,   "Chaque match démarre avec 33\u00A0coups. Chaque nœud colorié vous fait gagner des coups supplémentaires."			,   "各ラウンドでは33回移動することができます。色を塗るたびに移動数が増えます"	,	"每轮游戏有33步限制。\n每点亮一个圆圈获得额外的步数奖励"		,	"Ogni round inizia con 33 mosse. Guadagni una mostra extra per ogni punto colorato."		,	"Empiezas son 33 turnos por ronda Cada vez que coloreas un nodo consigues un movimiento más.",   "CN", "RU", "PT"}; // 44
	string[] TrGOTut5PrevText = {"Prev"    						, "Wstecz"				,  "Zurück"			,   "Préc."				,   "戻る"				,	"上一个"				,	"Indietro"			,	"Anterior",   "CN", "RU", "PT"}; // 45	
	string[] TrGOTut5NextText = {"Play!"    					, "Graj!"				,  "Starten!"		,   "C’est parti!"		,   "プレイ！"		,	"开始！"				,	"Gioca!"			,	"¡Jugar!",   "CN", "RU", "PT"}; // 46
	string[] TrGOCreditsCloseText = {"close"    				, "zamknij"				,  "Schließen"		,   "fermer"			,   "閉じる"		,	"关闭"				,	"chiudi"			,	"cerrar",   "CN", "RU", "PT"}; // 47
	string[] TrTextCongrats = {"Congratulations!"    				, "Gratulacje!"				,  "Glückwunsch!"		,   "Bravo!"		,   "おめでとう！"		,	"恭喜！"				,	"Bravo!"			,	"¡Enhorabuena!",   "CN", "RU", "PT"}; // 48
	string[] TrTextGreat = {"Great!"    						, "Wspaniale!"			,  "Hervorragend!"		,   "Excellent!"		,   "やった！"		,	"很好！"				,	"Fantastico!"		,	"¡Genial!",   "CN", "RU", "PT"}; // 49
	string[] TrTextNice = {"Nice!"    							, "Świetnie"			,  "Klasse!"			,   "Bien joué\u00A0!"		,   "ナイス！"		,	"太好了！"				,	"Bene!"				,	"¡Bien!",   "CN", "RU", "PT"}; // 50
	/// <summary>
	/// The public tables below can be indexed by language from other components. SetLanguage also
	/// copies their selected entry into GameLogic.
	/// </summary>
	public string[] TrTextNumbers = {"numbers"   				, "numery"				,  "Zahlen"				,   "nombres"			,   "数字"			,	"数字"				,	"numeri"			,	"números",   "CN", "RU", "PT"}; 
	public string[] TrTextTapToStart = {"∙ click to start ∙"  	, "∙ kliknij, aby zacząć ∙"				,  "∙ klicken zum Starten ∙"	,	"∙ tapotez pour commencer ∙","タップしてスタート","点击开始"			,	"∙ Tocca lo schermo per iniziare ∙"	,"∙ toca para empezar ∙",   "CN", "RU", "PT"}; // 52
	public string[] TrTextTapToContinue = {"∙ click to continue ∙", "∙ kliknij, aby kontynuować ∙" ,"∙ klicken, um fortzusetzen ∙", "∙ tapotez pour continuer ∙","タップしてコンティニュー","点击继续","∙ Tocca lo schermo per continuare ∙", "∙ toca para continuar ∙","点击继续", "RU", "PT"}; // 53
	public string[] TrTextOhNo = {"Oh no!\nEqual numbers on connected nodes!"  	, "O nie!\nRówne numery na połączonych kołach"				,  "Oh,nein!\n Gleiche Zahlen nebeneinander."	,	"Oh no!\nNombres égaux sur des nœuds connectés!","残念！繋がってる円の数字が同じです！","噢，不！圆圈上的数字相同！"		,	"Oh no!\nCi sono due punti connessi con un numero uguale!"	,"¡Oh, no!\n¡Hay nodos conectados con el mismo número!","噢，不！圆圈上的数字相同！", "RU", "PT"}; // 54
	public string[] TrTextOhNoNewbie = {"Oh no!\nEqual numbers on connected nodes. <color=black>Keep playing for now.</color>"  	, "O nie!\nRówne numery na połączonych kołach. Tym razem graj dalej"				,  "Oh,nein! Gleiche Zahlen nebeneinander!"	,	"Oh no! Nombres égaux sur des nœuds connectés!","残念！繋がってる円の数字が同じです！","噢，不！圆圈上的数字相同！"		,	"Oh no! Ci sono due punti connessi con un numero uguale! Questa volta continui a giocare"	,"¡Oh, no! ¡Hay nodos conectados con el mismo número! Esta vez continúe","噢，不！圆圈上的数字相同！", "RU", "PT"}; // 55
	string[] TrGOMenuLanguageText = {"english"   				, "polski",  "Deutsch"			,   "francais"			,   "日本語"	,	"中文"				,	"italiano"			,	"espanol",   "CN", "RU", "PT"}; // 56
	string[] TrGOLanguageCloseText = {"close"					, "zamknij"				,  "Schließen"		,   "fermer"			,   "閉じる"	,	"关闭"				,	"chiudi"			,	"cerrar",   "CN", "RU", "PT"}; // 57
	string[] TrGOMenuShareText = {"share"   					, "udostępnij"				,  "Teilen"		,   "partager"			,   "シェア"	,	"分享"				,	"condividi"			,	"compartir",   "CN", "RU", "PT"}; // 58
	string[] TrGOMenuRateText = {"rate"							, "oceń grę"				,  "Bewerte uns"		,   "évaluer"			,   "評価する"	,	"评分"				,	"vota"			,	"valorar",   "CN", "RU", "PT"}; // 59
	string[] TrGOTutPanoTextSnap = {"Take a screenshot"   		, "Zrzut ekranu"			,  "Screenshot"		,   "Capture d’écran"	,   "スクリーンショットを撮る"	,	"截图"	,	"Scatta uno screenshot"				,	"Hacer captura de pantalla",   "CN", "RU", "PT"}; // 60
	string[] TrGOTut5NumbersText = {"numbers"   				, "numery"				,  "Zahlen"			,   "nombres"			,   "数字"	,	"数字"			,	"numeri"			,	"números",   "CN", "RU", "PT"}; // 61 - text in banner on win/lost level
	string[] TrGOTut5MovesText = {"moves"   					, "ruchów"				,  "Züge"			,   "coups"				,   "移動数"	,	"移动"			,	"mosse"				,	"movimientos",   "CN", "RU", "PT"}; // 62 - text in banner on win level
	string[] TrGOTextNoMoves ={"Out of moves!"					, "Koniec ruchów!"		,  "Keine Züge mehr möglich"		,   "Coups épuisés\u00A0!"	,   "移動切れ！"	,	"步数不足！"	,	"Mosse finite"		,	"¡No te quedan\nmovimientos!",   "CN", "RU", "PT"}; // 63
	string[] TrGOButtonhelp ={"Need help?"						, "pokaż wskazówki"		,  "Tutorial"		,   "Besoin d’aide\u00A0?"	,   "ヘルプ！"	,	"需要帮助？"	,	"Aiuto?"			,	"¿Necesitas ayuda?",   "CN", "RU", "PT"}; // 64
	/// <summary>
	/// Public and indexed the same way as the other tables. SetLanguage writes no label from it.
	/// </summary>
	public string[] TrGOLevel = {"level"   						, "poziom"				,  "DE"				,   "niveau"			,	"レベル" , "关卡" 		,	"livello"			,	"nivel",   "CN", "RU", "PT"}; 
	string[] TrGOButtonQuit = {"quit" ,	"zamknij" , "Beenden" , "Sortie", "ゲームをやめる",	"退出", "Smettere", "Salir","退出遊戲", "RU", "PT"};
	/// <summary>
	/// Channels are given on a 0–255 scale and divided by 255 into Unity's 0–1 range, for example
	/// 173 / 255 ≈ 0.678. Dividing by 255.0f keeps the integer numerators from being truncated to
	/// 0.
	/// </summary>
	Color BtnInactiveTextColor = new Color (173.0f / 255.0f, 84 / 255.0f, 74 / 255.0f);
	Color BtnInactiveImgColor = new Color (255.0f / 255.0f, 115 / 255.0f, 100 / 255.0f);
	/// <summary>
	/// SetLanguage uses this color for both the text and the image of the selected language button.
	/// </summary>
	Color BtnActiveImgColor = new Color (145.0f / 255.0f, 43 / 255.0f, 30 / 255.0f);
	// Use this for initialization
	void Start ()
	{
		// Input.touchPressureSupported is true on devices that report touch force. Those devices
		// get a hint that also mentions pressing firmly to zoom. Other devices get a pinch-only
		// hint.
		if (Input.touchPressureSupported) {
			TrGOTutPanoTextTop [0] = "Press firmly or pinch-in/out to control zoom level, move around with a finger\n(tap anywhere to dismiss).";
			TrGOTutPanoTextTop [1] = "Aby kontrolować powiększenie przyciskaj mocniej ekran lub uszczypnij/rozciągaj. Poruszaj się przesuwając palec.";
			TrGOTutPanoTextTop [2] = "Ziehe zwei Finger zusammen oder auseinander, um ein Bild entsprechend zu verkleinern oder zu vergrößern. Als Alternative kannst Du 3D Touch nutzen.";
			TrGOTutPanoTextTop [3] =  "Appuyez fermement ou pincez vers l’intérieur/l’extérieur pour régler le zoom, déplacez avec le doigt (tapotez n’importe où pour annuler).";
			TrGOTutPanoTextTop [4] =  "長押しするかピンチイン・アウトするとズームして、指で移動することができます（タップで解除.";
			TrGOTutPanoTextTop [5] = "牢牢按住或用两个手指拉近拉远来控制缩放，用手指移动（点击任意区域放弃）";
			TrGOTutPanoTextTop [6] = "Tieni premuto o usa le due dita per per zoomare, usa un dito per spostarti (tocca lo schermo per uscire).";
			TrGOTutPanoTextTop [7] = "Para hacer zoom deja pulsado o pellizca la pantalla, y usa el dedo para moverte (para ocultar este mensaje, pulsa en cualquier sitio).";
			// Both branches assign indexes 8 to 10, so neither variant leaves the field
			// initializer's text in place.
			TrGOTutPanoTextTop[8] = "CNT";
			TrGOTutPanoTextTop[9] = "RU";
			TrGOTutPanoTextTop[10] = "PT";

		} else {
			TrGOTutPanoTextTop [0] = "Pinch-in/out to control zoom level, move around with a finger\n(tap anywhere to dismiss).";
			TrGOTutPanoTextTop [1] = "Uszczypnij lub rozciągaj, aby kontorlować powiększenie. Poruszaj się przesuwając palcem (stuknij gdziekolwiek aby zamknąć).";
			TrGOTutPanoTextTop [2] = "Ziehe zwei Finger auseinander, um zu vergrößern. Wische, um den Bildschirm zu bewegen. Berühre irgendwo, um zu schließen.";
			TrGOTutPanoTextTop [3] =  "Pincez vers l’intérieur/l’extérieur pour régler le zoom, déplacez avec le doigt.";
			TrGOTutPanoTextTop [4] =  "ピンチイン・アウトでズームして、指で移動することができます";
			TrGOTutPanoTextTop [5] = "用两个手指拉近拉远来控制缩放，用手指移动";
			TrGOTutPanoTextTop [6] = "Usa le due dita per per zoomare, usa un dito per spostarti.";
			TrGOTutPanoTextTop [7] = "Para hacer zoom deja pulsado o pellizca la pantalla, y usa el dedo para moverte.";
			TrGOTutPanoTextTop[8] = "CNT";
			TrGOTutPanoTextTop[9] = "RU";
			TrGOTutPanoTextTop[10] = "PT";
		}
	}

	// Update is called once per frame
	void Update ()
	{
		// GetKeyUp is true only in the frame the key is released, so each press starts one
		// SetLanguage run. Unlike SetLanguageVoid, these key paths do not save the choice to
		// PlayerPrefs.
		if (Input.GetKeyUp ("z")) {
			StartCoroutine (SetLanguage (9));
		}
		if (Input.GetKeyUp ("x")) {
			StartCoroutine (SetLanguage (10));
		}
		
	}

	/// <summary>
	/// Entry point for UI buttons. The coroutine's first part runs at once; the PlayerPrefs write
	/// then happens before the labels change 0.1 s later. The saved "Language" value is the same
	/// index used by every table, so it must be between 0 and 10 and below ButtonsLanguage.Length.
	/// </summary>
	public void SetLanguageVoid(int lang)
	{
		StartCoroutine (SetLanguage (lang));
		PlayerPrefs.SetInt ("Language", lang);
		PlayerPrefs.Save ();
	}
	/// <summary>
	/// Order matters. First the buttons are locked and the overlay is shown, then the index is
	/// stored, then the coroutine waits 0.1 s, and only then are the texts swapped. An index
	/// outside any table or ButtonsLanguage throws IndexOutOfRangeException, which ends the
	/// coroutine partway.
	/// </summary>
	public IEnumerator SetLanguage (int lang)
	{

		// Every button is reset to the inactive look and made non-interactable before the chosen
		// one is highlighted. This way only one button ever shows the active color.
		for (int a = 0; a < ButtonsLanguage.Length; a++) {
			
			ButtonsLanguage [a].transform.Find("Text").GetComponent<Text> ().color = BtnInactiveTextColor;
			ButtonsLanguage [a].transform.Find("Img").GetComponent<Image> ().color = BtnInactiveImgColor;
			ButtonsLanguage [a].GetComponent<Button> ().interactable = false;
			// Called inside the loop, so one ActivateLanguageButtons run starts per button. Each
			// run waits 1 s and then re-enables all buttons and hides the overlay.
			StartCoroutine ("ActivateLanguageButtons");
		}
		// The highlight is applied after the loop so it is not overwritten by the reset. The
		// chosen button stays non-interactable until ActivateLanguageButtons runs.
		ButtonsLanguage [lang].transform.Find("Text").GetComponent<Text> ().color = BtnActiveImgColor;
		ButtonsLanguage [lang].transform.Find("Img").GetComponent<Image> ().color = BtnActiveImgColor;

		LanguageOverlay.SetActive (true);
		currentLanguage = lang;
		// GameLogic must be on the same GameObject. Otherwise gl is null and the next line throws
		// before any label is translated.
		var gl = GetComponent<GameLogic> ();
		gl.langNo = lang;
		// The labels change only after this delay, so the overlay becomes visible before the texts
		// swap. The buttons stay locked for about 0.9 s more.
		yield return new WaitForSeconds (0.1f);
		GOMainTextMenuLabel.GetComponent<Text> ().text = TrGOMainTextMenuLabel [lang];
		GOMainTextNumbersLabel.GetComponent<Text> ().text = TrGOMainTextNumbersLabel [lang];
		GOMainTextMovesLabel.GetComponent<Text> ().text = TrGOMainTextMovesLabel [lang];
		// Reads the variant that Start wrote for this device, so the zoom hint matches whether
		// pressure input is available.
		GOTutPanoTextTop.GetComponent<Text> ().text = TrGOTutPanoTextTop [lang];
		GOTutPanoTextBottom.GetComponent<Text> ().text = TrGOTutPanoTextBottom [lang];
		GOMenuCloseText.GetComponent<Text> ().text = TrGOMenuCloseText [lang];
		GOMenuLabelProgressText.GetComponent<Text> ().text = TrGOMenuLabelProgressText [lang];
		GOMenuBtnTutorialText.GetComponent<Text> ().text = TrGOMenuBtnTutorialText [lang];
		GOMenuMusicText.GetComponent<Text> ().text = TrGOMenuMusicText [lang];
		GOMenuBtnEasyText.GetComponent<Text> ().text = TrGOMenuBtnEasyText [lang];
		GOMenuBtnResetText.GetComponent<Text> ().text = TrGOMenuBtnResetText [lang];
		GOMenuBtnNightText.GetComponent<Text> ().text = TrGOMenuBtnNightText [lang];
		GOMenuBtnZenText.GetComponent<Text> ().text = TrGOMenuBtnZenText [lang];
		GOMenuCreditsText1.GetComponent<Text> ().text = TrGOMenuCreditsText1 [lang];
		GOMenuCreditsText2.GetComponent<Text> ().text = TrGOMenuCreditsText2 [lang];
		GOResetInstructionText.GetComponent<Text> ().text = TrGOResetInstructionText [lang];
		GOResetCancelText.GetComponent<Text> ().text = TrGOResetCancelText [lang];
		GOResetResetText.GetComponent<Text> ().text = TrGOResetResetText [lang];
		GOResetBtnCloseText.GetComponent<Text> ().text = TrGOResetBtnCloseText [lang];
		GOLostMenuText.GetComponent<Text> ().text = TrGOLostMenuText [lang];
		GOLostProgressText.GetComponent<Text> ().text = TrGOLostProgressText [lang];
		GOLostNewRecordText.GetComponent<Text> ().text = TrGOLostNewRecordText [lang];
		GOLostStreakText.GetComponent<Text> ().text = TrGOLostStreakText [lang];
		GOHardPopupInstructionText.GetComponent<Text> ().text = TrGOHardPopupInstructionText [lang];
		GOHardPopupCloseText.GetComponent<Text> ().text = TrGOHardPopupCloseText [lang];
		GOHardPopupCancelText.GetComponent<Text> ().text = TrGOHardPopupCancelText [lang];
		GOHardPopupEnableText.GetComponent<Text> ().text = TrGOHardPopupEnableText [lang];
		GOTut1NextText.GetComponent<Text> ().text = TrGOTut1NextText [lang];
		GOTut1TextTutorial.GetComponent<Text> ().text = TrGOTut1TextTutorial [lang];
		GOTut1TextNumbersLabel.GetComponent<Text> ().text = TrGOTut1TextNumbersLabel [lang];
		GOTut2TextTutorial.GetComponent<Text> ().text = TrGOTut2TextTutorial [lang];
		GOTut2TextNumbersLabel.GetComponent<Text> ().text = TrGOTut2TextNumbersLabel [lang];
		GOTut2NextText.GetComponent<Text> ().text = TrGOTut2NextText [lang];
		GOTut2PrevText.GetComponent<Text> ().text = TrGOTut2PrevText [lang];
		GOTut3TextTutorial.GetComponent<Text> ().text = TrGOTut3TextTutorial [lang];
		GOTut3TextNumbersLabel.GetComponent<Text> ().text = TrGOTut3TextNumbersLabel [lang];
		GOTut3PrevText.GetComponent<Text> ().text = TrGOTut3PrevText [lang];
		GOTut3NextText.GetComponent<Text> ().text = TrGOTut3NextText [lang];
		GOTut4TextTutorial.GetComponent<Text> ().text = TrGOTut4TextTutorial [lang];
		GOTut4PrevText.GetComponent<Text> ().text = TrGOTut4PrevText [lang];
		GOTut4NextText.GetComponent<Text> ().text = TrGOTut4NextText [lang];
		GOTut4TextNumbersLabel.GetComponent<Text> ().text = TrGOTut4TextNumbersLabel [lang];
		GOTut5TextNumbersLabel.GetComponent<Text> ().text = TrGOTut5TextNumbersLabel [lang];
		GOTut5TextTutorial.GetComponent<Text> ().text = TrGOTut5TextTutorial [lang];
		GOTut5PrevText.GetComponent<Text> ().text = TrGOTut5PrevText [lang];
		GOTut5NextText.GetComponent<Text> ().text = TrGOTut5NextText [lang];
		GOCreditsCloseText.GetComponent<Text> ().text = TrGOCreditsCloseText [lang];
		GOMenuLanguageText.GetComponent<Text> ().text = TrGOMenuLanguageText [lang];
		GOLanguageCloseText.GetComponent<Text> ().text = TrGOLanguageCloseText [lang];
		GOMenuShareText.GetComponent<Text> ().text = TrGOMenuShareText [lang];
		GOMenuRateText.GetComponent<Text> ().text = TrGOMenuRateText [lang];
		GOTutPanoTextSnap.GetComponent<Text> ().text = TrGOTutPanoTextSnap [lang];
		GOTut5MovesText.GetComponent<Text> ().text = TrGOTut5MovesText [lang];
		GOTut5NumbersText.GetComponent<Text> ().text = TrGOTut5NumbersText [lang];
		GOTextNoMoves.GetComponent<Text> ().text = TrGOTextNoMoves [lang];
		GOButtonhelp.GetComponent<Text> ().text = TrGOButtonhelp [lang];
		// GameLogic gets its own copies of the message strings. Text it builds from them after
		// this point uses the new language.
		gl.textCongrats = TrTextCongrats [lang];
		gl.textGreat = TrTextGreat [lang];
		gl.textNice = TrTextNice [lang];
		gl.textNumbers = TrTextNumbers [lang];
		gl.textTapToStart = TrTextTapToStart [lang];
		gl.textTapToContinue = TrTextTapToContinue [lang];
		gl.textOhNo = TrTextOhNo [lang];
		gl.textOhNoNewbie = TrTextOhNoNewbie [lang];
		// Called only after all gl text fields have been assigned, so any of them it reads already
		// hold the new language.
		gl.UpdateTipOnLanguageChange ();

		// This keeps this class's public copies in step with GameLogic's.
		textGreat = TrTextGreat [lang];
		textCongrats = TrTextCongrats [lang];
		textNice = TrTextNice [lang];
		textNumbers = TrTextNumbers [lang];
		textTapToStart = TrTextTapToStart [lang];
		textTapToContinue = TrTextTapToContinue [lang];
		textOhNo = TrTextOhNo [lang];
		textOhNoNewbie = TrTextOhNoNewbie [lang];
		// Set after GameLogic has been updated. Like the other labels, it needs a Text component
		// on GOButtonQuit.
		GOButtonQuit.GetComponent<Text>().text = TrGOButtonQuit[lang];
		// Clearing the EventSystem selection stops the clicked language button from keeping a
		// selected state in the UI.
		UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject (null);
	}

	/// <summary>
	/// Ends the lock that SetLanguage starts. It waits a fixed second and does not check whether
	/// the label swap has finished.
	/// </summary>
	public IEnumerator ActivateLanguageButtons ()
	{
		// WaitForSeconds uses scaled time, so a Time.timeScale of 0 would keep the buttons locked
		// and the overlay shown.
		yield return new WaitForSeconds (1.0f);
		for (int a = 0; a < ButtonsLanguage.Length; a++) {
			
			// Re-enables every button, including the one just chosen, so the same language can be
			// picked again.
			ButtonsLanguage [a].GetComponent<Button> ().interactable = true;
		}
		LanguageOverlay.SetActive (false);
	}
}
