/*
 * Stores a fixed table of translated UI and level text and hands out its rows by position, by id,
 * at random or through foreach. Init fills the private _rows array with 389 Lang rows. Each row is
 * an id followed by seven translations in the column order given by labels. Before Init the array
 * holds 389 null slots. Named getters read hard-coded indexes, while the string indexer and
 * ContainsKey scan linearly and stop at the first id match. Seven ids occur twice, so a lookup by
 * id always lands on the earlier row and never returns the later copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DataTypes
{
	/// <summary>
	/// Offers its rows both as a non-generic IEnumerable and through two indexers. Foreach over an
	/// instance therefore yields object values, and a loop variable typed as Lang casts each one
	/// back. The instance owns one row array, _rows, which every accessor and every enumerator it
	/// creates reads. Calling Init again swaps in a new array, and each of them sees it on its next
	/// read.
	/// </summary>
	public class SheetLang: IEnumerable
	{
		/// <summary>
		/// Public timestamp set once by its field initializer when the instance is constructed.
		/// Init does not touch it, so its value does not track whether or when the rows were
		/// loaded.
		/// </summary>
		public DateTime updated = new DateTime(2019,5,8,9,40,44);
		/// <summary>
		/// Column headers for the table, written as a type followed by a column name. The eight
		/// entries line up with the eight strings each row in Init passes to the Lang constructor:
		/// the id first, then en, jp, es, ch, fr, de and pt. For the row built with "play", the de
		/// column holds "Spielen" and the es column holds "Jugar". The readonly keyword freezes
		/// only the field reference, so callers can still reassign individual elements of the
		/// array.
		/// </summary>
		public readonly string[] labels = new string[] {
			"string id",
			"string en",
			"string jp",
			"string es",
			"string ch",
			"string fr",
			"string de",
			"string pt"
		};
		/// <summary>
		/// Starts as a 389-slot array of nulls, so Length already reports 389 before Init runs.
		/// Until Init replaces it, the int indexer, the named getters, Random and the enumerator
		/// hand out null. The string indexer and ContainsKey instead throw NullReferenceException
		/// on slot 0, because they read .id on a null entry. The 389 matches the number of rows
		/// Init builds, so Length is the same before and after loading.
		/// </summary>
		private Lang[] _rows = new Lang[389];
		/// <summary>
		/// Builds the whole table in one assignment and discards whatever array _rows held before,
		/// including the preallocated one. It takes no input and can be called more than once. Each
		/// call allocates a new set of Lang objects, so references a caller kept from an earlier
		/// call, directly or through ToArray, keep pointing at the old rows. Run it before any
		/// lookup by id, since the slots hold non-null rows only after it.
		/// </summary>
		public void Init () {
			// Row order here is the contract for every named getter below: lang sits at index 0,
			// help_0 at 46, level_1_1 at 56, didyouknow at 219 and level_17_8 at 388. Inserting,
			// removing or moving a row shifts every later index, and the getters past that point
			// then return a neighbouring row with no compile error. Cells given as string.Empty
			// are passed to Lang as empty text, and nothing in this class substitutes the English
			// column for them.
			_rows = new Lang[] {
				new Lang("lang","English","日本人","Español","中文","Français","Deutsch","Português"),
				new Lang("play","Play","遊びます","Jugar","玩","Jouer","Spielen","Toque"),
				new Lang("options","Options","オプション","opciones","选项","options","Optionen","opções"),
				new Lang("quit","Quit","終了する","Dejar","放弃","Quitter","Beenden","Sair"),
				new Lang("changeprofile","Click here to change profile.","プロファイルを変更するには、ここをクリックしてください。","Haga clic aquí para cambiar el perfil.","点击此处更改配置文件。","Cliquez ici pour changer le profil.","Profil wechseln","Clique aqui para mudar o perfil."),
				new Lang("welcome","Welcome:","ようこそ：","Bienvenido:","欢迎：","Bienvenue:","Hallo,","Bem vinda:"),
				new Lang("scrolllistvol","Here is a list of volumes. Click on each volume to select puzzles to solve. Scroll left and right to see all available volumes and puzzles.","ここでは、ボリュームのリストがあります。解決するためにパズルを選択するために、各ボリュームをクリックします。スクロールは左右には、利用可能なすべてのボリュームとパズルを参照してください。","He aquí una lista de los volúmenes. Haga clic en cada volumen para seleccionar puzzles para resolver. Desplazarse a la izquierda y la derecha para ver todos los volúmenes disponibles y rompecabezas.","下面是卷的列表。点击每个卷上选择的难题解决。左右滚动看到所有可用的卷和困惑。","Voici une liste des volumes. Cliquez sur chaque volume pour sélectionner des énigmes à résoudre. Faites défiler à gauche et à droite pour voir tous les volumes et les puzzles disponibles.","Hier siehst du die verschiedenen Kapitel. Klicke auf ein Kapitel, um die jeweiligen Puzzles zu lösen. Scrolle nach links und rechts, um alle verfügbaren Kapitel und Puzzles zu sehen.","Aqui está uma lista de volumes. Clique em cada volume para selecionar puzzles para resolver. Vá para a esquerda e para a direita para ver todos os volumes e quebra-cabeças disponíveis."),
				new Lang("scrolllist","Here is a list of countries. Click on each country to select puzzles to solve. Scroll left and right to see all available countries and puzzles.",string.Empty,string.Empty,string.Empty,string.Empty,"Hier siehst du die verschiedenen Länder. Klicke auf ein Land, um die jeweiligen Puzzles zu lösen. Scrolle nach links und rechts, um alle verfügbaren Länder und Puzzles zu sehen.",string.Empty),
				new Lang("descriptionpc","Travel around the world in this upbeat mosaics game. Visit 8 countries and solve logic based puzzles.\n* 80 puzzles across 8 countries with amazing music.\n* Puzzles based on logic\n* Enjoy beautiful backgrounds\n* Learn interesting facts\n* Board is saved so you can continue play from point where you left the game.",string.Empty,string.Empty,string.Empty,string.Empty,"Reise einmal um die Welt in diesem fröhlichen Mosaikspiel! Besuche 8 Länder und löse knifflige Logik-Puzzles.\n * 80 Puzzles in 8 Ländern mit entspannender Musik\n * Logik-Puzzles\n * Wunderschöne Hintergründe\n * Interessante Fakten zu allen Ländern\n * Das Spiel wird gespeichert, sodass du jederzeit zum aktuellen Spielstand zurückkehren kannst",string.Empty),
				new Lang("description","* Over 150 puzzles to solve\n* Puzzles based on logic\n* Return to the game every day to play daily puzzles\n* HD Graphics \n* Auto fill feature\n* Unlimited hints\n* New puzzles are added every month","・150種類以上のパズルあり ・法則に基づいたパズル ・毎日遊べるパズル ・HDグラフィック ・自動充足機能 ・無期限のヒント ・毎月新作のパズルが更新される ","* Más de 150 rompecabezas para resolver * Rompecabezas basados en lógica * Regrese al juego todos los días para jugar el rompecabeza del día * Gráficos en HD * Característica de relleno automático * Pistas ilimitadas * Añadimos nuevos rompecabezas todos los meses","* 150余个益智关卡 * 基于逻辑推理的游戏 * 每天还有额外签到游戏 * 高清图形界面 * 自动填充功能 * 无限提示帮助 * 每月都有新益智关卡上线","* Plus de 150 casse-tête à résoudre\n * Puzzles basés sur la logique\n * Retournez au jeu tous les jours pour jouer au puzzle quotidiennement\n * Graphiques en HD\n * Fonction de remplissage automatique\n * Indications illimitées\n * De nouveaux casse-têtes sont ajoutés chaque mois","* Über 150 Puzzles zum Lösen\n * Puzzles, die auf Logik basiert sind\n * Komme jeden Tag für neuePuzzles zurück\n * HD-Grafik\n * Auto-Auffüll-Funktion\n * Unbegrenzte Hinweise\n * Jeden Monat neue Puzzles","* Mais de 150 jogos para resolver\n* Jogos baseados na lógica\n* Retorne ao jogo todos os dias para jogar diariamente\n* Imagens em HD\n* Opção de preenchimento automático\n* Dicas ilimitadas\n* Novos jogos são adicionados todos os mese"),
				new Lang("quitgame","Quit the game?","ゲームを終了しますか？","¿Salir del juego?","退出游戏？","Quitter le jeu?","Spiel verlassen?","Sair do jogo?"),
				new Lang("watchad","Watch ad","ウォッチ広告","anuncio del reloj","观看广告","annonce montre","Werbung ansehen","ad relógio"),
				new Lang("unlockalllevels","Unlock all puzzles? You'll unlock all puzzles from future updates too.","すべてのパズルのロックを解除？あなたも将来の更新からすべてのパズルのロックを解除します。","Desbloquear todos los puzzles? Podrás desbloquear todos los puzzles de futuras actualizaciones también.","解锁所有的谜题？你会从解锁未来更新所有难题了。","Débloquer tous les puzzles? Vous débloquerez tous les puzzles de futures mises à jour aussi.","Alle Puzzles freischalten? Du schaltest auch alle Puzzles von zukünftigen Updates frei.","Destravar todos os quebra-cabeças? Você vai desbloquear todos os enigmas de futuras atualizações também."),
				new Lang("unlockad","Unlock all puzzles or watch ad to unlock this puzzle?","すべてのパズルのロックを解除したり、このパズルのロックを解除するために、広告を見て？","Desbloquear todos los puzzles o ver el anuncio para desbloquear este rompecabezas?","解锁所有难题或观看广告解开这个难题？","Débloquer tous les casse-tête ou regarder annonce pour déverrouiller ce casse-tête?","Alle Puzzles freischalten oder Werbung ansehen, um dieses Puzzle freizuschalten?","Destravar todos os puzzles ou assistir anúncio para desbloquear este enigma?"),
				new Lang("coins","Coins","コイン","monedas","硬币","Pièces de monnaie","Münzen","Moedas"),
				new Lang("restore","Restore purchase","購入商品を復元する","restaurar la compra","恢复购买","restaurer l'achat","Kauf zurücksetzen","Restaurar compra"),
				new Lang("unlock","Unlock all puzzles","すべてのパズルのロックを解除","Desbloquear todos los puzzles","解锁所有难题","Débloquer tous les casse-têtes","Alle Puzzles freischalten","Destravar todos os quebra-cabeças"),
				new Lang("second","s","秒","s","秒","s","s","s"),
				new Lang("continue","Continue","続ける","Continuar","继续","Continue","Weiter","Continuar"),
				new Lang("size","Size","大きさ","Tamaño","尺寸","Taille","Größe","Tamanho"),
				new Lang("time","Time","時間","Hora","时间","Temps","Zeit","Tempo"),
				new Lang("colorsleft","Colors left","色","Colores ","剩余颜色","Couleurs","Farben übrig","Cores restantes"),
				new Lang("mistakes","Mistakes","間違い","Errores","错误","Erreures","Fehler","Erros"),
				new Lang("replay","Replay","再生","Repetición","重玩","Rejouer","Nochmal","Repetir"),
				new Lang("hint","Hint","ヒント","Pista","提示","Indice","Tipp","Dica"),
				new Lang("ok","OK","了解","OK","确定","OK","OK","Certo"),
				new Lang("cancel","Cancel","キャンセル","Cancelar","取消","Annuler","Abbrechen","Cancelar"),
				new Lang("easy","Easy","簡単","Fácil","简单","Facile","Einfach","Fácil"),
				new Lang("tilecover","Select tile cover","タイルカバー","Cubierta del recuadro","选择瓦盖","Couverture du carreau","Muster wählen","Selecione a cobertura da peça"),
				new Lang("difficulty","Select difficulty","難しさを選択する","Seleccione dificultad","选择困难度","Selectionner la difficulté","Schwierigkeit wählen","Selecione a dificuldade"),
				new Lang("advanced","Advanced","進歩的な","Avanzado","高级","Avancé","Profi","Avançado"),
				new Lang("easydesc","Numbers are crossed one by one while you are filling the row or the column.","数字は行や段に埋められ、ひとつひとつ交差しています","Los números se tachan uno por uno mientras llena la fila o columna.","当您填涂行或列时，数字会逐一交叉。","Les chiffres sont croisés un par un alors que vous remplissez la ligne ou la colonne.","Zahlen werden der Reihe nach beim Ausfüllen einer Reihe oder Spalte durchgestrichen.","Os números são riscados um a um enquanto você está preenchendo a linha ou a coluna."),
				new Lang("advanceddesc","Numbers are crossed out only when you have filled in the row or the column.","数字は行や段を埋めたときにだけ消されます","Los números sólo se tachan cuando haya llenado toda la fila o columna.","只有当您填涂了行或列时，数字才会交叉。","Les chiffres sont barrés seulement quand vous avez rempli la ligne ou la colonne.","Zahlen werden erst nach dem vollständigen Ausfüllen einer Reihe oder Spalte durchgestrichen.","Os números são riscados apenas quando você preencher a linha ou a coluna."),
				new Lang("back","Menu","メニュー","Menú","菜单","Menu","Menü","Menu"),
				new Lang("rategame","Review Game","ゲームをもう一度見る","Calificar el Juego","回顾游戏","Donner un avis sur le jeu","Spiel bewerten","Rever Jogo"),
				new Lang("rategame5stars","Do you like this game? Please rate our game with 5 stars! Thank you!","あなたはこのゲームが好きですか？ 5つ星で私たちのゲームを評価してください！ありがとうございました！","¿Te gusta este juego? Por favor califique nuestro juego con 5 estrellas! ¡Gracias!","你喜欢这个游戏吗？请5星评价我们的游戏！谢谢！","Aimez-vous ce jeu? S'il vous plaît noter notre jeu avec 5 étoiles! Je vous remercie!","Gefällt dir das Spiel? Dann bewerte es mit 5 Sternen! Vielen Dank!","Você gosta deste jogo? Por favor, classifique o nosso jogo com 5 estrelas! Obrigado!"),
				new Lang("currentgame","Current game","最新のゲーム","Juego Actual","当前游戏","Jeu actuel","Aktuelles Spiel","Jogo Atual"),
				new Lang("yes","Yes","はい","Sí","是","Oui","Ja","Sim"),
				new Lang("no","No","いいえ","No","否","Non","Nein","Não"),
				new Lang("restart","Are you sure you want to restart the game?","本当にゲームを再スタートさせますか？","¿Está seguro de que quiere reiniciar el juego?","您确定要重新开始游戏吗？","Êtes vous sûr de vouloir redémarrer le jeu?","Willst du das Spiel wirklich neustarten?","Tem certeza de que deseja reiniciar o jogo?"),
				new Lang("newpuzzle","You have a game in progress. Are you sure you want to start a new puzzle?","進行中のゲームがあります。 本当に新しいゲームをスタートしますか？","Tiene un juego en progreso. ¿Está seguro de que quiere empezar un nuevo rompecabezas?","您还有未结束的游戏。确定要开始新游戏吗？","Vous avez un jeu en cours. Êtes-vous sûr de vouloir démarrer un nouveau puzzle?","Es läuft bereits ein Spiel. Willst du wirklich ein neues Puzzle starten?","Você tem um jogo em andamento. Tem certeza de que deseja iniciar o novo jogo?"),
				new Lang("dailypuzzle","Daily puzzle","毎日のパズル","Rompecabezas del día","每日益智","Puzzle quotidien","Puzzle des Tages","Jogo Diário"),
				new Lang("solveddp","Daily Puzzles Solved:","解かれたパズル：","Rompecabezas del día Resueltos:","每日益智完成","Puzzle quotidien résolu","Gelöste Puzzles des Tages:","Jogos Diários Resolvidos:"),
				new Lang("music_state_2","Music & Sfx","音楽＆SFX","Música & Sfx","音乐和音效","Musique & Sfx","Musik & SFX","Música e Sfx"),
				new Lang("music_state_1","Sfx only","SFXのみ","Sólo Sfx","只听音效","Sfx seulement","Nur SFX","Apenas Sfx"),
				new Lang("music_state_0","Mute","消音する","Silencio","静音","Muet","Stumm","Silenciar"),
				new Lang("help_0","How to play:","遊び方","Cómo jugar:","怎么玩：","Comment jouer:","Spielanleitung:","Como jogar:"),
				new Lang("help_1","Nonograms, also known as Hanjie, Picross or Griddlers, are picture logic puzzles in which cells in a grid must be colored or left blank according to numbers at the side of the grid to reveal a hidden picture.","ノノグラムは判じ絵、ピクロスまたはグリドラーズとして知られており、色のついた絵のセルや番号のついた縦横に並んだセルをひっくり返して、下にある絵を探り出すゲームです。","Los nonogramas, también conocidos como Hanjie, Picross o Griddlers, son rompecabezas lógicos que consisten en colorear las celdas correctas de una cuadrícula, de acuerdo con los números a los lados de la misma, para revelar una imagen oculta.","诺谟图（Nomogram）也叫做Hanjie、Picross或Griddlers，是一款通过对网格中单元涂色以画出隐藏图片的逻辑型益智类游戏。","Les non-ogrammes, également connus sous le nom de Hanjie, Picross ou Griddlers, sont des casse-tête de logique d'image dans lesquels les cellules d'une grille doivent être colorées ou laissées en blanc selon les nombres présents sur le côté de la grille afin de révéler une image cachée.","Nonogramme, auch bekannt als Hanjie, Picross oder Griddler, sind Logikrätsel, bei denen Zellen in einem Raster entsprechend der Zahlen an der Seite ausgefüllt werden müssen oder farblos bleiben, um ein verstecktes Bild aufzudecken.","Os Nonograms, também conhecidos como Hanjie, Picross ou Griddlers, são jogos de imagem baseados na lógica onde as células em uma grade devem ser coloridas ou deixadas em branco de acordo com os números ao lado da grade para revelar uma imagem escondida."),
				new Lang("help_2","The numbers down the left side of the field show how many cells in each horizontal row should be filled in.","左端にある数字は横の列に何個埋められるのかを表しています。","Los números a la izquierda del campo muestran cuántas celdas deben ser rellenadas en cada fila horizontal.","游戏中左侧的数字显示了每行水平方向中需要涂满颜色的单元数量。","Les numéros sur le côté gauche du champ montrent combien de cellules sont présentent dans chaque ligne horizontale et qui doivent être remplies.","Die Zahlen auf der linken Seite des Feldes zeigen, wie viele Zellen in jeder horizontalen Reihe ausgefüllt werden müssen.","Os números no lado esquerdo do campo mostram quantas células em cada linha horizontal devem ser preenchidas."),
				new Lang("help_3","These numbers along the top of the field show how many cells in each vertical column should be filled in.","上にある数字は縦の行にいくつ埋められるかを表しています。","Los números de la parte superior del campo muestran cuántas celdas deben ser rellenadas en cada columna.","游戏中顶部的数字显示了每列垂直方向中需要涂满颜色的单元数量。","Ces nombres dans le champ du haut montrent combien de cellules dans chaque colonne verticale doivent être remplies.","Die Zahlen oben am Feld zeigen, wie viele Zellen in jeder vertikalen Spalte ausgefüllt werden müssen.","Esses números ao longo da parte superior do campo mostram quantas células em cada coluna vertical devem ser preenchidas."),
				new Lang("help_4","When there are 2 or more numbers in a single row or column, this means you have to fill 2 or more blocks of cells, separated by at least one empty cell.","1つの列や行の中に2文字以上埋めた場合、2つ以上のブロックを埋める必要があり、空白のセルで単語が分けられます。","Cuando hay 2 o más números en una sola fila o columna, eso significa que tendrá que llenar 2 o más bloques de celdas, los cuales estarán a por lo menos una celda vacía de distancia.","如果每行或每列的数字超过1时，则意味着您需要在这一行或列涂满相应数量的单元，且每两个涂色单元不能连续。","Lorsqu'il y a 2 ou plus de nombres dans une seule ligne ou une colonne, cela signifie que vous devez remplir 2 ou plusieurs blocs de cellules, séparés par au moins une cellule vide.","Wenn 2 oder mehr Zahlen in einer Reihe oder Spalte sind, müssen 2 oder mehr Zellgruppen - getrennt durch mindestens eine leere Zelle - ausgefüllt werden.","Quando há 2 ou mais números em uma única linha ou coluna, isso significa que você precisa preencher 2 ou mais blocos de células, separados por pelo menos uma célula vazia."),
				new Lang("help_5","Clicking on the color buttons will take you to different color layers. You can jump between layers as often as you like, to help you complete the mosaic.","色のついたボタンを押すと様々な色の層が現れます。好きなだけ層の間をジャンプすることができ、モザイクを解くのに手助けとなるでしょう。","Hacer clic en los botones de color lo llevará a diferentes capas de color. Puede saltar entre cada capa cuantas veces quiera, para completar el mosaico.","点击颜色按钮将带您前往不同的颜色图层。您可以随意在不同颜色的图层之间切换，帮助您完成游戏。","En cliquant sur les boutons de couleur, cela vous mènerera à différentes couches de couleurs. Vous pouvez sauter entre les couches aussi souvent que vous le souhaitez afin de vous aider à compléter la mosaïque.","Ein Klick auf die Farbschaltfläche bringt dich zu den verschiedenen Farbebenen. Du kannst sooft du willst zwischen den Ebenen wechseln, um das Mosaik zu vervollständigen.","Clicar nos botões de cores levará você a diferentes camadas de cores. Você pode pular entre camadas sempre que quiser, para te ajudar a completar o mosaico."),
				new Lang("help_6","Now fill the vertical column using the same logic.",string.Empty,string.Empty,string.Empty,string.Empty,"Fülle jetzt die vertikale Spalte nach diesem Prinzip aus.",string.Empty),
				new Lang("help_7","Complete the puzzle by yourself. Remember to switch between colors - this may give you additional clues about how to fill the cells. If you get stuck use the Hint button. ",string.Empty,string.Empty,string.Empty,string.Empty,"Vervollständige das Puzzle eigenständig. Vergiss nicht, zwischen den Farben zu wechseln - so stößt du vielleicht auf wichtige Hinweise! Wenn du nicht weiter kommst, nutze den Tipp.",string.Empty),
				new Lang("helptap","Tap to continue.",string.Empty,string.Empty,string.Empty,string.Empty,"Zum Fortfahren klicken.",string.Empty),
				new Lang("helpclick","Click to continue.",string.Empty,string.Empty,string.Empty,string.Empty,"Zum Fortfahren klicken.",string.Empty),
				new Lang("level_1_1","Snail","かたつむり","Caracol","蜗牛","Escargot","Schnecke","Caracol"),
				new Lang("level_1_2","Flowers","花","Flores","花朵","Fleurs","Blumen","Flores"),
				new Lang("level_1_3","Fishbowl","金魚鉢","Pecera","浴缸","Bol de poisson","Fischglas","Aquário"),
				new Lang("level_1_4","Bee","蜂","Abeja","蜜蜂","Abeille","Biene","Abelha"),
				new Lang("level_1_5","Lemonade","レモネード","Limonada","柠檬汽水","Limonade","Limonade","Limonada"),
				new Lang("level_1_6","Fountain","噴水","Fuente","喷泉","Fontaine","Brunnen","Fonte"),
				new Lang("level_1_7","Scarecrow","かかし","Espantapájaros","稻草人","Épouvantail","Vogelscheuche","Espantalho"),
				new Lang("level_1_8","Garden gnome","ガーデン・ノーム","Gnomo de jardin","花园矮人","Gnome / Nain de jardin","Gartenzwerg","Gnomo de jardim"),
				new Lang("level_2_1","Queen","女王","Reina","女王","Reine","Königin","Rainha"),
				new Lang("level_2_2","Princess","お姫様","Princesa","公主","Princesse","Prinzessin","Princesa"),
				new Lang("level_2_3","Chest","収納箱","Cofre","胸膛","Coffre","Truhe","Baú"),
				new Lang("level_2_4","Mage","魔法使い","Mago","魔术师","Mage","Zauberer","Mago"),
				new Lang("level_2_5","King","王様","Rey","国王","Roi","König","Rei"),
				new Lang("level_2_6","Knight","騎士","Caballero","骑士","Cavalier","Ritter","Cavaleiro"),
				new Lang("level_2_7","Book","本","Libro","书籍","Livre","Buch","Livro"),
				new Lang("level_2_8","Castle","城","Castillo","城堡","Château","Burg","Castelo"),
				new Lang("level_3_1","Jack o' Lantern","ジャック・オ・ランタン","Linterna de Calabaza","杰克灯笼","Jack o' Lanterne","Kürbislaterne","Jack da Lanterna"),
				new Lang("level_3_2","Kitten","子猫","Gatito","猫咪","Petits chatons","Kätzchen","Gatinho"),
				new Lang("level_3_3","Jar full of eyeballs","目玉だらけの瓶","Tarro lleno de ojos","装满了眼球的瓶子","Bocal plein d'oeils","Glas voller Augen","Jarra cheia de globos oculares"),
				new Lang("level_3_4","Trick or treat","トリック・オア・トリート","Truco o trato","捣蛋","des bonbons ou un sort","Süßes oder Saures","Doce ou travessura"),
				new Lang("level_3_5","No reflection!","映っていない！","¡Sin reflejo!","没有反射！","Pas de réflection!","Keine Reflexion!","Sem reflexão!"),
				new Lang("level_3_6","Witch on the fly","飛んでいる魔女","Bruja volando","飞行中的女巫","Socière volante","Fliegende Hexe","Bruxa voando"),
				new Lang("level_3_7","Witch O' Lantern","魔女のランタン","Linterna de Bruja","女巫灯笼","Sorcière O' Lanterne","Hexenlaterne","Lanterna de Bruxa"),
				new Lang("level_3_8","Day and night","朝と夜","Día y noche","日与夜","Jour et nuit","Tag und Nacht","Dia e noite"),
				new Lang("level_4_1","Bonsai tree","盆栽","Árbol bonsai","盆景树","Bonsai","Bonsaibaum","Árvore de Bonsai"),
				new Lang("level_4_2","Fence","塀","Cerca","篱笆","Barrière","Zaun","Cerca"),
				new Lang("level_4_3","Pond","池","Estanque","池塘","Pond","Teich","Lagoa"),
				new Lang("level_4_4","Waterfall","滝","Cascada","瀑布","Cascade","Wasserfall","Cascata"),
				new Lang("level_4_5","Mostly cloudy","ほとんど曇り","Mayormente nublado","多云天","Plutôt nuageux","Meist bewölkt","Predominantemente Nublado"),
				new Lang("level_4_6","Windmill","風車","Molino","风车","Moulin à vent","Windmühle","Moinho de vento"),
				new Lang("level_4_7","Kite","凧","Cometa","风筝","Cerf volant","Drachen","Pipa"),
				new Lang("level_4_8","Sunflower","ひまわり","Girasol","向日葵","Tournesol","Sonnenblume","Girassol"),
				new Lang("level_5_1","Snowglobe","スノードーム","Globo de nieve","雪球","Boule à neige","Schneekugel","Globo de neve"),
				new Lang("level_5_2","Gingerbread man","ジンジャーブレッド・マン","Hombre de jengibre","姜饼人","Bonhomme en pain d'épices","Lebkuchenmann","Biscoito de gengibre"),
				new Lang("level_5_3","Mittens","ミトン","Mitones","指手套","Mitaines","Fäustlinge","Luvas"),
				new Lang("level_5_4","Train","列車","Tren","火车","Train","Zug","Trem"),
				new Lang("level_5_5","Winter hat","冬用帽子","Gorro de invierno","保暖帽","Bonnet d'hiver","Wintermütze","Chapéu de inverno"),
				new Lang("level_5_6","Reindeer sweater","トナカイのセーター","Suéter de reno","驯鹿毛衣","Pull de renne","Rentierpullover","Suéter de rena"),
				new Lang("level_5_7","Penguin","ペンギン","Pingüino","企鹅","Pinguoin","Pinguin","Pinguim"),
				new Lang("level_5_8","Gingerbread house","ジンジャーブレッド・ハウス","Casa de jengibre","姜饼屋","Main en pain d'épices","Lebkuchenhaus","Casa de biscoito de gengibre"),
				new Lang("level_6_1","Zombie hand","ゾンビの手","Mano zombie","僵尸手","Main de Zombie","Zombiehand","Mão de zumbi"),
				new Lang("level_6_2","Wicked witch","意地悪な魔女","Bruja malvada","邪恶的女巫","Sorcière méchante","Verrückte Hexe","Bruxa má"),
				new Lang("level_6_3","Candle","ロウソク","Vela","蜡烛","Bougie","Kerze","Vela"),
				new Lang("level_6_4","Witch's cat","魔女の猫","Gato de bruja","女巫的猫咪","Chat de socière","Hexenkatze","Gato da bruxa"),
				new Lang("level_6_5","A jar full of night","夜空の詰まった瓶","Un tarro lleno de noche","装满夜晚的瓶子","Un bocal conenant la nuit","Glas voller Nacht","Uma jarra cheia de noite"),
				new Lang("level_6_6","Scary Scarecrow","恐ろしい案山子","Espantapájaros Terrorífico","可怕的稻草人","Épouvantail effrayant","Gruselige Vogelscheuche","Espantalho Assustador"),
				new Lang("level_6_7","R.I.P.","安らかに眠れ","Q.E.P.D.","安息","R.I.P.","R.I.P.","Descanse em Paz."),
				new Lang("level_6_8","Boo! Who? Boo hoo!","ブー！誰？ブーフー！","¡Bu! ¿Quién? ¡Bu hu!","嘘！谁？呜呼！","Boo! Qui? Boo hoo!","Buh! Wer? Buh huh!","Boo! Quem? Boo hoo!"),
				new Lang("level_7_1","Cake","ケーキ","Pastel","蛋糕","Gâteau","Kuchen","Bolo"),
				new Lang("level_7_2","Gifts","贈り物","Regalos","礼物","Cadeaux","Geschenke","Presentes"),
				new Lang("level_7_3","Love letter","ラブレター","Carta de amor","情书","Lettre d'amour","Liebesbrief","Carta de amor"),
				new Lang("level_7_4","Candles","キャンドル","Velas","蜡烛","Bougies","Kerzen","Velas"),
				new Lang("level_7_5","Candelabra","枝付き燭台","Candelabro","烛台","Candélabre","Tischleuchter","Candelabro"),
				new Lang("level_7_6","Just married","結婚しました","Recién casados","刚刚结婚","Juste marrié","Frisch verheiratet","Recém-casados"),
				new Lang("level_7_7","Padlocked heart","南京錠のかかった心","Corazón con candado","连锁心","Coeur cadenas","Liebesschloss","Coração trancado"),
				new Lang("level_7_8","Fall in love","恋に落ちる","Enamorarse","坠入爱河","Tomber amoureux","Verliebt","Se apaixonar"),
				new Lang("level_8_1","Christmas candie","クリスマスキャンドル","Dulce de Navidad","圣诞糖果","Sucreries de noël","Weihnachtsleckerei","Doces de Natal"),
				new Lang("level_8_2","Christmas cookie","クリスマスクッキー","Galleta de Navidad","圣诞饼干","Cookie de noël","Weihnachtsplätzchen","Biscoito de natal"),
				new Lang("level_8_3","Nutcracker","くるみ割り人形","Cascanueces","胡桃夹子","casse Noisette","Nussknacker","Quebra-nozes"),
				new Lang("level_8_4","Snowglobe","スノーグローブ","Globo de nieve","雪球","Boule de neige","Schneekugel","Globo de neve"),
				new Lang("level_8_5","Penguin","ペンギン","Pingüino","企鹅","Manchot","Pinguin","Pinguim"),
				new Lang("level_8_6","Cookies jar","クッキーの瓶","Tarro de galletas","饼干罐","Bocal à cookie","Keksdose","Jarra de biscoitos"),
				new Lang("level_8_7","Skates","スケート","Patines","滑冰鞋","Skates","Schlittschuhe","Patins"),
				new Lang("level_8_8","Castle","城","Castillo","城堡","Château","Burg","Castelo"),
				new Lang("level_101_1","Breakfast","朝食","Desayuno","早餐","Petit déjeuner","Frühstück","Café da manhã"),
				new Lang("level_101_2","Chameleon","カメレオン","Camaleón","变色龙","Caméléon","Chamäleon","Camaleão"),
				new Lang("level_101_3","Pizza","ピザ","Pizza","披萨","Pizza","Pizza","Pizza"),
				new Lang("level_101_4","Turkey","ターキー","Pavo","火鸡","Dinde","Truthahn","Peru"),
				new Lang("level_101_5","Easter basket","イースター・バスケット","Canasta de Pascua","复活节篮子","panier de Pâques","Osternest","Cesta de Páscoa"),
				new Lang("level_101_6","Pancakes","パンケーキ","Panqueques","薄煎饼","Pancakes","Pfannkuchen","Panquecas"),
				new Lang("level_101_7","Squirrel","リス","Ardilla","松鼠","Ecureil","Eichhörnchen","Esquilo"),
				new Lang("level_101_8","Four seasons","四季","Cuatro estaciones","四季","Les quatres saisons","Vier Jahreszeiten","Quatro estações"),
				new Lang("level_102_1","Bat","コウモリ","Murciélago","蝙蝠","Chauve souris","Fledermaus","Morcego"),
				new Lang("level_102_2","Dragon","龍","Dragón","巨龙","Dragon","Drache","Dragão"),
				new Lang("level_102_3","Devilish cat","悪魔のような猫","Gato diabólico","恶魔猫","Chat méchant","Teufelskatze","Gato diabólico"),
				new Lang("level_102_4","Treasure chest","宝箱","Cofre del tesoro","百宝箱","Coffre au trésor","Schatztruhe","Baú de tesouros"),
				new Lang("level_102_5","Oh no! Garlic!","まさか！ニンニクか！","¡Oh no! ¡Ajo!","哦不！大蒜！","Oh no! de l'ail!","Oh nein! Knoblauch!","Ah não! Alho!"),
				new Lang("level_102_6","Spooky castle","不気味な城","Castillo fantasmagórico","幽灵城堡","Château hanté","Gruselige Burg","Castelo assustador"),
				new Lang("level_102_7","Halloween goodies","ハロウィーンのお菓子","Dulces de Halloween","万圣节糖果","Accessoires d'Halloween","Halloweenbeute","Guloseimas de Halloween"),
				new Lang("level_102_8","Love potion","惚れ薬","Poción de amor","爱情魔水","Potiond'amour","Liebestrank","Poção do amor"),
				new Lang("level_103_1","Owl","フクロウ","Búho","猫头鹰","Hibou","Eule","Coruja"),
				new Lang("level_103_2","Teapot","ティーポット","Tetera","茶壶","Tasse à thé","Teekessel","Bule"),
				new Lang("level_103_3","Star-gazing cat","夜空を眺める猫","Gato mirando las estrellas","观星猫","Chat étincelant","Verträumte Katze","Gato das estrelas"),
				new Lang("level_103_4","Dreamcatcher","ドリームキャッチャー","Atrapasueños","追梦者","Attapeur de rêves","Traumfänger","Caçador de Sonhos"),
				new Lang("level_103_5","Water lily","睡蓮","Lirio de agua","荷花","Nénuphar","Wasserlilie","Lírio d'água"),
				new Lang("level_103_6","Farmer","農家","Agricultor","农民","Fermier","Bauer","Agricultor"),
				new Lang("level_103_7","Pond","池","Estanque","池塘","Pond","Teich","Lagoa"),
				new Lang("level_103_8","Nestlings","雛","Nidos","雏鸟","oisillon","Nesthocker","Filhotes de passarinho"),
				new Lang("level_104_1","Bow and arrow","弓矢","Arco y flecha","弓和剑","Arc et flèche","Pfeil und Bogen","Arco e flecha"),
				new Lang("level_104_2","Submarine","潜水艦","Submarino","潜艇","Sous marin","U-Boot","Submarino"),
				new Lang("level_104_3","Fire engine","消防車","Camioón de bomberos","消防车","Camion de pompier","Feuerwehrwagen","Carro de bombeiros"),
				new Lang("level_104_4","Cowboy","カウボーイ","Vaquero","牛仔","Cowboy","Cowboy","Vaqueiro"),
				new Lang("level_104_5","Robot","ロボット","Robot","机器人","Robot","Roboter","Robô"),
				new Lang("level_104_6","Carousel","メリーゴーラウンド","Carrusel","传送带","Carrousel","Karussell","Carrossel"),
				new Lang("level_104_7","Tricycle","三輪車","Triciclo","三轮车","Tricycle","Dreirad","Triciclo"),
				new Lang("level_104_8","Doll","人形","Muñeca","娃娃","Poupée","Puppe","Boneca"),
				new Lang("level_105_1","Candies","飴","Dulces","糖果","Bonbons","Süßigkeiten","Doces"),
				new Lang("level_105_2","Poison","毒","Veneno","毒药","Poison","Gift","Poção"),
				new Lang("level_105_3","Howling at the moon","月に遠吠えする","Aullando a la luna","对牛弹琴","Huler à la lune","Mondgeheule","Uivando para a lua"),
				new Lang("level_105_4","Spooky Graveyard","不気味な墓地","Cementerio Terrorífico","幽灵坟墓","Tomber effrayante","Gruseliger Friedhof","Cemitério Assustador"),
				new Lang("level_105_5","Zombies march","ゾンビの行進","Zombis andantes","僵尸游行","La marches des zombies","Marsch der Zombies","Marcha dos zumbis"),
				new Lang("level_105_6","Happy Halloween","ハッピーハロウィン","Feliz Halloween","万圣节快乐","Joyeux Halloween","Happy Halloween","Feliz Dia das Bruxas"),
				new Lang("level_105_7","Coffin","棺","Ataúd","棺材","Cerceuil","Sarg","Caixão"),
				new Lang("level_105_8","Boo to you","あなたにブーイング","Bu a ti","嘘嘘你","Boo à toi","Buh!","Boo para você"),
				new Lang("level_106_1","Flamingo","フラミンゴ","Flamenco","火烈鸟","Flamant rose","Flamingo","Flamingo"),
				new Lang("level_106_2","Parrot","オウム","Loro","鹦鹉","Perroquert","Papagei","Papagaio"),
				new Lang("level_106_3","Koi fish","鯉","Pez koi","锦鲤鱼","Poisson Koi","Koifisch","Carpa"),
				new Lang("level_106_4","Swan","白鳥","Cisne","天鹅","Cygne","Schwan","Cisne"),
				new Lang("level_106_5","Duck","アヒル","Pato","鸭子","Canard","Ente","Pato"),
				new Lang("level_106_6","Fox","狐","Zorro","狐狸","Renard","Fuchs","Raposa"),
				new Lang("level_106_7","Hedgehog","ハリネズミ","Erizo","刺猬","Hérison","Igel","Ouriço"),
				new Lang("level_106_8","Ladybug","てんとう虫","Mariquita","瓢虫","Coccinelle","Marienkäfer","Joaninha"),
				new Lang("level_107_1","Mermaid","マーメイド","Sirena","美人鱼","Sirène","Meerjungfrau","sereia"),
				new Lang("level_107_2","Seahorse","シーホース","Caballo de mar","海马","hippocampe","Seepferdchen","cavalo-marinho"),
				new Lang("level_107_3","Octopus","たこ","Pulpo","章鱼","Poulpe","Oktopus","Polvo"),
				new Lang("level_107_4","Pearl","パール","Perla","珍珠","perle","Perle","Pérola"),
				new Lang("level_107_5","Poseidon","海神","Poseidón","波塞冬","Poséidon","Poseidon","Poseidon"),
				new Lang("level_107_6","Anchor","アンカー","Ancla","锚","Ancre","Anker","Âncora"),
				new Lang("level_107_7","Crab","カニ","Cangrejo","螃蟹","Crabe","Krabbe","Caranguejo"),
				new Lang("level_107_8","Whale","鯨","Ballena","鲸","Baleine","Wal","Baleia"),
				new Lang("level_108_1","Blacksmith","鍛冶","Herrero","铁匠","Forgeron","Schmied","Ferreiro"),
				new Lang("level_108_2","Fairy","妖精","Hada","仙女","Fée","Fee","Fada"),
				new Lang("level_108_3","Magician","マジシャン","Mago","魔术师","Magicien","Magier","Mágico"),
				new Lang("level_108_4","Dwarf","小人","Enano","侏儒","Nain","Zwerg","Anão"),
				new Lang("level_108_5","King of trolls","トロールの王","Rey de los trolls","巨魔之王","Roi des trolls","Trollkönig","Rei dos trolls"),
				new Lang("level_108_6","Dark mage","ダーク魔術師","Mago oscuro","黑暗法师","Mage sombre","Schwarzer Magier","mago escuro"),
				new Lang("level_108_7","Griffon","グリフォン","Grifón","格里芬","Griffon","Griffon","grifo"),
				new Lang("level_108_8","Dragon","ドラゴン","Dragón","龙","Dragon","Drache","Dragão"),
				new Lang("play","Play","遊びます","Jugar","玩","Jouer","Spielen","Toque"),
				new Lang("options","Options","オプション","opciones","选项","options","Optionen","opções"),
				new Lang("quit","Quit","終了する","Dejar","放弃","Quitter","Beenden","Sair"),
				new Lang("quitlevel","Are you sure you want to quit to the map?","あなたは、マップに終了してもよろしいですか？","¿Está seguro de que quiere dejar de fumar con el mapa?","你确定要退出的地图？","Etes-vous sûr de vouloir quitter à la carte?","Willst wirklich zur Karte zurückkehren?","Tem certeza de que deseja sair do mapa?"),
				new Lang("quitmap","Quit to map","マップに終了します","Salir al mapa","退出来图","Quitter pour la carte","Zurück zur Karte","Sair para mapear"),
				new Lang("victory","You win!","あなたは勝ちます！","¡Tú ganas!","你赢了！","Vous gagnez!","Gewonnen!","Você ganha!"),
				new Lang("msgboxok","OK","OK","OK","好","OK","OK","OK"),
				new Lang("quittext","Are you sure you want to quit the game?","あなたは、ゲームを終了してもよろしいですか？","¿Está seguro que quiere salir del juego?","你确定要退出游戏？","Etes-vous sûr de vouloir quitter le jeu?","Willst du das Spiel wirklich verlassen?","Tem certeza de que deseja sair do jogo?"),
				new Lang("msgboxyes","Yes","はい","Sí","是","Oui","Ja","sim"),
				new Lang("msgboxno","No","ノー","No","没有","Non","Nein","Não"),
				new Lang("unlock","Open","開いた","Abierto","打开","Ouvrir","Öffnen","Abrir"),
				new Lang("close","Close","閉じる","Cerrar","关","Fermer","Schließen","Perto"),
				new Lang("soundvolume","Sound volume","音量","Volumen de sonido","音量","Volume sonore","Lautstärke Sound","O volume do som"),
				new Lang("musicvolume","Music volume","音楽の音量","Volumen de la música","音乐音量","Volume de la musique","Lautstärke Musik","Volume da música"),
				new Lang("fullscreen","Fullscreen","全画面表示","Pantalla completa","全屏","Plein écran","Vollbild","Tela cheia"),
				new Lang("customcursor","Custom cursor","カスタムカーソル","cursor personalizado","自定义光标","curseur sur mesure","Mauszeiger","cursor personalizado"),
				new Lang("profiles","Profiles","プロファイル","perfiles","简介","profils","Profile","Profiles"),
				new Lang("new","New","新しい","Nuevo","新","Nouveau","Neu","Novo"),
				new Lang("delete","Delete","削除","Borrar","删除","Effacer","Löschen","Excluir"),
				new Lang("select","Select","選択","Seleccionar","选择","Sélectionner","Auswählen","selecionar"),
				new Lang("time","Time","時間","Hora","时间","Temps","Zeit","Tempo"),
				new Lang("welcome","Welcome:","ようこそ：","Bienvenido:","欢迎：","Bienvenue:","Hallo,","Bem vinda:"),
				new Lang("clickhereifnotyou","Click here to change profile","プロファイルを変更するにはこちらをクリック","Haga clic aquí para cambiar el perfil","单击此处更改个人资料","Cliquez ici pour changer le profil","Profil wechseln","Clique aqui para mudar o perfil"),
				new Lang("name","Name","名","Nombre","名称","prénom","Name","Nome"),
				new Lang("deleteprofile","Are you sure you want to delete this profile?","あなたは、このプロファイルを削除してもよろしいですか？","¿Está seguro de que desea borrar este perfil?","你确定要删除此配置文件？","Etes-vous sûr de vouloir supprimer ce profil?","Willst du dieses Profil wirklich löschen?","Tem certeza de que deseja excluir este perfil?"),
				new Lang("enterprofile","New profile","新しいプロファイル","Nuevo perfil","新的配置文件","Nouveau profile","Neues Profil","Novo perfil"),
				new Lang("msgboxcancel","Cancel","キャンセル","Cancelar","取消","Annuler","Abbrechen","Cancelar"),
				new Lang("toomanyprofiles","You can't create more than 5 profiles.","あなたは、5つの以上のプロファイルを作成することはできません。","No se pueden crear más de 5 perfiles.","您不能创建超过5个配置文件。","Vous ne pouvez pas créer plus de 5 profils.","Du kannst nicht mehr als 5 Profile erstellen.","Você não pode criar mais de 5 perfis."),
				new Lang("continue","Continue","持続する","Continuar","继续","Continuer","Weiter","Continuar"),
				new Lang("moreoptions","More options","より多くのオプション","Mas opciones","更多的选择","Plus d'options","Mehr Optionen","Mais opções"),
				new Lang("scoreprofile","Stars","スター","Estrellas","明星","Étoiles","Sterne","estrelas"),
				new Lang("score","Stars:","スター：","Estrellas:","明星：","Étoiles:","Sterne:","estrelas:"),
				new Lang("defaultplayer","Player","プレーヤー","Jugador","播放机","Joueur","Spieler","Jogador"),
				new Lang("mainmenu","Main menu","メインメニュー","Menú principal","主菜单","Menu principal","Hauptmenü","Menu principal"),
				new Lang("notenoughcoins","Not enough coins, play the game to earn more coins.","十分ではないコインは、より多くのコインを獲得するために、ゲームをプレイします。","No hay suficientes monedas, jugar el juego para ganar más monedas.","没有足够的硬币，玩游戏赚取更多的金币。","assez de pièces non, jouent le jeu pour gagner plus de pièces.","Nicht genug Münzen. Spiele weiter, um mehr Münzen zu verdienen.","moedas não é suficiente, jogar o jogo para ganhar mais moedas."),
				new Lang("didyouknow","Did you know?","知ってますか？","¿Sabías?","你知道吗？","Le saviez-vous?","Schon gewusst?","Você sabia?"),
				new Lang("level_1000_1","Earth","地球","Tierra","地球","Terre","Erdkugel","Terra"),
				new Lang("level_9_1","Taco","タコス","Taco","塔克","Taco","Taco","Taco"),
				new Lang("level_9_1_desc","The word taco is derived from a Spanish word meaning “plug” or “wad.” However, most people use the “light lunch” translation. ",string.Empty,string.Empty,string.Empty,string.Empty,"Das Wort Taco kommt aus dem Spanischen und heißt \"Stecker\" oder \"Bausch\". Allerdings wird es von den meisten Menschen als \"leichtes Mittagessen\" übersetzt.",string.Empty),
				new Lang("level_9_2","Sombrero","ソンブレロ","Sombrero","草帽","Sombrero","Sombrero","Sombrero"),
				new Lang("level_9_2_desc","Mexicans didn't invent the sombrero. There's evidence that Mongolians wore similar hats in the 13th Century.",string.Empty,string.Empty,string.Empty,string.Empty,"Der Sombrero wurde nicht von den Mexikanern erfunden. Es gibt Beweise dafür, dass die Mongolen derartige Hüte im 13. Jahrhundert getragen haben.",string.Empty),
				new Lang("level_9_3","Piñata","ピニャータ","piñata","皮纳塔","Piñata","Piñata","piñata"),
				new Lang("level_9_3_desc","The Aztecs may have originated the piñata. They celebrated the birth of their god, Huitzilopochtli, by decorating clay pots with colorful feathers and filling them with seeds. The pot was then broken open with a stick, and the spilled seeds represented their offering to the god.\n",string.Empty,string.Empty,string.Empty,string.Empty,"Womöglich wurde die Piñata von den Azteken erfunden. Sie feierten die Geburt ihres Gottes Huitzilopochtli, indem sie Tontöpfe mit bunten Federn dekoriert und mit Samen gefüllt haben. Dann wurde der Topf mit einem Stock zerbrochen. Die herausfallenden Samen repräsentierten ihre Opfergaben für den Gott.",string.Empty),
				new Lang("level_9_4","Day of the Dead","死霊のえじき","Dia de los Muertos","亡灵节","Le jour des morts","Tag der Toten","Dia dos Mortos"),
				new Lang("level_9_4_desc","It’s a celebration of life, not death. Ancient Mesoamericans believed that death was part of the journey of life. They believed that new life came from death. This cycle is often observed in nature.",string.Empty,string.Empty,string.Empty,string.Empty,"An diesem Tag feiert man das Leben, nicht den Tod. Frühe Mesoamerikaner glaubten, dass der Tod Teil der Lebensreise ist und neues Leben aus ihm entsteht. Dieser Zyklus wird in der Natur oft beobachtet.",string.Empty),
				new Lang("level_9_5","Charro","Charroの","Charro","查罗","Charro","Charro","Charro"),
				new Lang("level_9_5_desc","A charro is a traditional Mexican horseman. The word charro was first documented in Spain in the 17th century, meaning a \"person who stops\" ",string.Empty,string.Empty,string.Empty,string.Empty,"Ein Charro ist ein traditioneller mexikanischer Reiter. Das Wort Charro wurde zum ersten Mal im 17. Jahrhundert in Spanien dokumentiert und bedeutet \"Person, die stehenbleibt\".",string.Empty),
				new Lang("level_9_6","Maracas","マラカス","maracas","马拉卡斯","Maracas","Maracas","Maracás"),
				new Lang("level_9_6_desc","Most studies agree that the maraca was first used by the indigenous tribes of Latin America.",string.Empty,string.Empty,string.Empty,string.Empty,"In vielen Studien ist man sich einig, dass die Maracas zum ersten Mal von indigenen Stämmen Lateinamerikas verwendet wurden.",string.Empty),
				new Lang("level_9_7","Cactus","カクタス","Cactus","仙人掌","Cactus","Kaktus","Cacto"),
				new Lang("level_9_7_desc","Some species of cactus can survive for as long as 300 years.",string.Empty,string.Empty,string.Empty,string.Empty,"Einige Kaktussorten können bis zu 300 Jahre lang überleben.",string.Empty),
				new Lang("level_9_8","Chili","チリ","Chile","辣椒","le Chili","Chili","Pimenta"),
				new Lang("level_9_8_desc","Only mammals are sensitive to the burning taste of chili peppers . Birds, for example, are completely immune to a chili pepper's \"heat\".",string.Empty,string.Empty,string.Empty,string.Empty,"Nur Säugetiere empfinden die stechende Schärfe der Chilischote. Vögel, zum Beispiel, sind völlig immun gegen den scharfen Geschmack.",string.Empty),
				new Lang("level_9_9","Flamingo","フラミンゴ","Flamenco","火烈鸟","Flamant","Flamingo","Flamingo"),
				new Lang("level_9_9_desc","The bright pink color of flamingos comes from beta-carotene in the plankton that they eat. The plumage of flamingos in captivity will turn white if their diet is not supplemented with live shrimp.",string.Empty,string.Empty,string.Empty,string.Empty,"Das grelle Pink der Flamingos stammt aus dem Betakarotin im Plankton ihrer Nahrung. Das Federkleid von Flamingos, die in Zoos oder Parks gehalten werden, wird weiß, wenn ihre Nahrung keine lebendigen Krabben enthält.",string.Empty),
				new Lang("level_9_10","Mayan pyramid","マヤのピラミッド","pirámide maya","玛雅金字塔","pyramide maya","Maya-Pyramide","pirâmide maia"),
				new Lang("level_9_10_desc","Archeologists have discovered that many Mayan pyramids were built directly over earlier pyramids, which still remain intact beneath them.",string.Empty,string.Empty,string.Empty,string.Empty,"Archäologen haben entdeckt, dass viele Pyramiden der Maya direkt über früheren Pyramiden gebaut wurden, welche immernoch intakt sind.",string.Empty),
				new Lang("level_10_1","Koala","コアラ","Coala","考拉","Koala","Koala","coala"),
				new Lang("level_10_1_desc","The  koala got its name from an Aboriginal word meaning ‘no drink’. In fact, koalas get almost all needed water from the eucalyptus leaves that are their only diet.",string.Empty,string.Empty,string.Empty,string.Empty,"Der Koala verdankt seinen Namen einem Wort der Aborigines, welches \"Kein Trinken\" heißt. Tatsächlich können Koalas mit dem Wasser auskommen, das sie über ihr einziges Nahrungsmittel zu sich nehmen: Eukalyptus.",string.Empty),
				new Lang("level_10_2","Saltwater crocodile","イリエワニ","cocodrilo de agua salada","咸水鳄","crocodile marin","Salzwasserkrokodil","crocodilo de água salgada"),
				new Lang("level_10_2_desc","Legend claims that crocodiles sleep with one eye open – and now scientists have confirmed this.. Crocodiles are capable of unihemispheric sleep, which shuts down only one half of the brain at a time, while the other half remains active.",string.Empty,string.Empty,string.Empty,string.Empty,"Der Legende nach schlafen Krokodile mit einem offenen Auge - und jetzt wurde dies auch von Wissenschaftlern bestätigt. Krokodile beherrschen den \"nicht hemisphärischen\" Schlaf. Sie schalten beim Schlafen also nur eine Gehirnhälfte aus, während die andere aktiv bleibt.",string.Empty),
				new Lang("level_10_3","Coral reef","珊瑚礁","Arrecife de coral","珊瑚礁","récif de corail","Korallenriff","Recife de corais"),
				new Lang("level_10_3_desc","Even though they do not move, corals are actually animals, not plants. Coral reefs form the largest biological structures on earth.",string.Empty,string.Empty,string.Empty,string.Empty,"Auch wenn sie sich nicht bewegen, sind Korallen tatsächlich Tiere, keine Pflanzen. Korallen bilden sich an den größten biologischen Strukturen der Erde.",string.Empty),
				new Lang("level_10_4","Kangaroo","カンガルー","Canguro","袋鼠","Kangourou","Känguru","Canguru"),
				new Lang("level_10_4_desc","There are more kangaroos in Australia than humans.",string.Empty,string.Empty,string.Empty,string.Empty,"In Australien leben mehr Kängurus als Menschen.",string.Empty),
				new Lang("level_10_5","Uluru","ウルル","Uluru","乌鲁鲁","Uluru","Uluru","Uluru"),
				new Lang("level_10_5_desc","This huge rock, also called Ayers rock, was created over some 600 million years. ago. Known to the Aborigines who have lived in the area for the last 10,000 years, It was originally formed at the bottom of a sea.",string.Empty,string.Empty,string.Empty,string.Empty,"Dieser riesige Fels, auch Ayers Rock genannt, wurde vor ca. 600 Millionen Jahren erschaffen. Wie die Aborigines, die in dem Gebiet seit 10.000 Jahren leben, wissen, wurde er ursprünglich am Grund des Meeres geformt.",string.Empty),
				new Lang("level_10_6","Surfing","サーフィン","Surf","冲浪","Surfant","Surfen","surfe"),
				new Lang("level_10_6_desc","The highest wave ever recorded, generated by a massive landslide in Alaska, was measured at 1738ft (530m).",string.Empty,string.Empty,string.Empty,string.Empty,"Die höchste je gemessene Welle wurde von einem enormen Erdrutsch in Alaska ausgelöst und war 530m (1738ft) hoch.",string.Empty),
				new Lang("level_10_7","Aborigine","原住民","Aborigen","原住民","Aborigène","Aborigine","aborígene"),
				new Lang("level_10_7_desc","Aboriginal Australians are the descendants of a population that crossed the ocean to Australia from Asia about 50,000 years ago in primitive boats. ",string.Empty,string.Empty,string.Empty,string.Empty,"Die Ureinwohner Australiens sind die Nachfahren einer Bevölkerung, die vor ca. 50.000 Jahren den Ozean von Asien nach Australien in einfachen Booten überquerten.",string.Empty),
				new Lang("level_10_8","Sydney opera","シドニーのオペラ","Opera de Sidney","悉尼歌剧院","Opéra de Sydney","Oper von Sydney","Sydney Opera"),
				new Lang("level_10_8_desc","The Grand Organ in the Opera house is the largest musical instrument in the world, containing 10,154 pipes. It took 10 years to complete.",string.Empty,string.Empty,string.Empty,string.Empty,"Die große Orgel des Opernhauses ist das größte Musikinstrument der Welt und besteht aus 10.154 Pfeifen. Der Bau dauerte 10 Jahre.",string.Empty),
				new Lang("level_10_9","Shark","鮫","Tiburón","鲨鱼","Requin","Hai","Tubarão"),
				new Lang("level_10_9_desc","Sharks have no bones. Their entire skeletal structure is composed of cartilage.",string.Empty,string.Empty,string.Empty,string.Empty,"Haie haben keine Knochen. Ihr gesamtes Skelett besteht aus Knorpel.",string.Empty),
				new Lang("level_10_10","Tasmanian devil","タスマニアンデビル","Demonio de Tasmania","塔斯马尼亚恶魔","Diable de Tasmanie","Tasmanischer Teufel","Demônio da Tasmânia"),
				new Lang("level_10_10_desc","The Tasmanian devil is a marsupial, related to both koalas and kangaroos. It has one of the strongest bites in the entire animal world.",string.Empty,string.Empty,string.Empty,string.Empty,"Der Tasmanische Teufel ist ein Beuteltier und mit Koalas und Kängurus verwandt. Sein Biss zählt zu den stärksten in der gesamten Tierwelt.",string.Empty),
				new Lang("level_11_1","Sherlock Holmes","シャーロック・ホームズ","Sherlock Holmes","夏洛克·福尔摩斯","Sherlock Holmes","Sherlock Holmes","Sherlock Holmes"),
				new Lang("level_11_1_desc","Nowhere in any of his stories does Holmes actually say ‘Elementary, my dear Watson’. ",string.Empty,string.Empty,string.Empty,string.Empty,"In keiner seiner Geschichten erwähnt Holmes tatsächlich den Spruch \"Elementar, mein lieber Watson\".",string.Empty),
				new Lang("level_11_2","Yellow submarine","イエローサブマリン","Submarino amarillo","黄色潜水艇","Sous-marin jaune","Yellow Submarine","Submarino Amarelo"),
				new Lang("level_11_2_desc","The Beatles wrote 'Yellow Submarine\" intending it to be simply a nonsense song for children. Yet it soon became one of their biggest hit songs.",string.Empty,string.Empty,string.Empty,string.Empty,"Die Beatles schrieben \"Yellow Submarine\" als bedeutungsloses Kinderlied. Dennoch wurde es einer ihrer größten Hits.",string.Empty),
				new Lang("level_11_3","Big ben","ビッグベン","Gran Ben","大本钟","Big Ben","Big Ben","Big Ben"),
				new Lang("level_11_3_desc","A light in the famous clock tower is illuminated whenever the House of Commons is in session.",string.Empty,string.Empty,string.Empty,string.Empty,"Wenn das House of Commons eine Sitzung abhält, ist in der berühmten Turmuhr immer eine Lampe erleuchtet.",string.Empty),
				new Lang("level_11_4","Queen","女王","Reina","女王","Reine","Die Queen","Rainha"),
				new Lang("level_11_4_desc","The Royal monarch is the only person in the UK who is allowed to drive without a licence.",string.Empty,string.Empty,string.Empty,string.Empty,"Die königliche Monarchin ist in Großbritannien die einzige Person, die ohne Führerschein fahren darf.",string.Empty),
				new Lang("level_11_5","Queen's guard","女王のガード","Protector de la reina","女王的卫兵","La garde de la Reine","Königliche Wache","guarda da rainha"),
				new Lang("level_11_5_desc","Although the Royal Guardsmen normally maintain strict silence at their posts, they are allowed to shout warnings if people approach too closely. . They will call “Make way for the Queen’s Guard!\"",string.Empty,string.Empty,string.Empty,string.Empty,"Auch wenn für die königlichen Wachmänner auf ihren Posten absolutes Stillschweigen gilt, ist es ihnen erlaubt, eine Warnung auszusprechen, wenn Leute zu nahe kommen. Sie rufen dann: \"Macht Platz für die königliche Wache!\"",string.Empty),
				new Lang("level_11_6","Double-decker bus","二階建てバス","Autobús de dos pisos","双层巴士","Autobus à impériale","Doppeldecker-Bus","Ônibus de dois andares"),
				new Lang("level_11_6_desc","The iconic Routemaster bus, long a familiar sight on London streets, has been withdrawn from service. Only two Routemasters are still in use on heritage routes. ",string.Empty,string.Empty,string.Empty,string.Empty,"Der ikonische \"Routemaster\"-Bus war lange eine bekannte Sehenswürdigkeit in Londons Straßen und ist mittlerweile außer Betrieb. Nur zwei Routemaster sind noch auf historischen Strecken unterwegs.",string.Empty),
				new Lang("level_11_7","Shakespeare","シェイクスピア","Shakespeare","莎士比亚","Shakespeare","Shakespeare","Shakespeare"),
				new Lang("level_11_7_desc","t is estimated that Shakespeare has given as many as 2,000 to 3,000 words to the English language.",string.Empty,string.Empty,string.Empty,string.Empty,"Schätzungen zufolge hat Shakespeare die englische Sprache um 2.000 bis 3.000 Wörter erweitert.",string.Empty),
				new Lang("level_11_8","Four O'Clock tea","四時のお茶","Cuatro en punto en el té","四个点钟茶","Quatre thé O'Clock","Vier-Uhr-Tee","Quatro chá O'Clock"),
				new Lang("level_11_8_desc","Anna Russell, the seventh Duchess of Bedford, is said to have originated the British tradition of Afternoon Tea only in the 1840s.",string.Empty,string.Empty,string.Empty,string.Empty,"Anna Russell, siebte Herzogin von Bedford, hat angeblich erst in den 1840er Jahren die britische Tradition des \"Afternoon Tea\" eingeführt.",string.Empty),
				new Lang("level_11_9","Telephone box","公衆電話ボックス","Cabina telefónica","电话亭","Cabine téléphonique","Telefonzelle","Cabine telefônica"),
				new Lang("level_11_9_desc","The design of the telephone box was adapted to the fashions of the time. Once inside the door, the roof of the box is raised to allow extra room for a well-dressed gentleman's top hat!",string.Empty,string.Empty,string.Empty,string.Empty,"Das Design der Telefonzelle wurde der Mode der damaligen Zeit angepasst. Das Dach im Inneren ist erhöht, um genug Platz für den Hut des wohlgekleideten Gentleman zu lassen!",string.Empty),
				new Lang("level_11_10","Buckingham Palace","バッキンガム宮殿","El Palacio de Buckingham","白金汉宫","Le palais de Buckingham","Buckingham Palace","Palácio de Buckingham"),
				new Lang("level_11_10_desc","When Britain’s monarch is physically inside one of her royal residences, the Royal Standard will be flown from its flagpole.. But when she’s absent, the British national flag will replace it.",string.Empty,string.Empty,string.Empty,string.Empty,"Wenn die Monarchin sich in einer ihrer königlichen Residenzen befindet, wird die beühmte Fahne \"Royal Standard\" ausgefahren. Wenn sie abwesend ist, wird sie durch die britische Nationalflagge ersetzt.",string.Empty),
				new Lang("level_12_1","Mime","マイム","Mímica","哑剧","Mime","Pantomime","mimo"),
				new Lang("level_12_1_desc","Roman emperors had extremely different views on pantomimists.  The Emperor Trajan banished pantomimists entirely, but Caligula rather enjoyed them.  The Emperor Nero even performed as a mime himself.  ",string.Empty,string.Empty,string.Empty,string.Empty,"Römische Herrscher hatten äußerst unterschiedliche Meinungen über Pantomimen. Der Herrscher Trajan hat Pantomimen gänzlich verbannt, während Kaiser Nero sogar selbst als Pantomime performt hat.",string.Empty),
				new Lang("level_12_2","Eiffel Tower","エッフェル塔","Torre Eiffel","埃菲尔铁塔","tour Eiffel","Eiffelturm","Torre Eiffel"),
				new Lang("level_12_2_desc","The Eiffel Tower was originally built as the entrance arch for the 1889 World's Fair, and was planned to be removed. But it proved so popular, it's still here. It's 320 metres (1050 feet) in height, and was the tallest structure in the world until being surpassed by the Chrysler Building in New York 40 years later. It's made of iron and weighs approximately 10,000 tons.",string.Empty,string.Empty,string.Empty,string.Empty,"Der Eiffelturm wurde ursprünglich als Eingangsbogen für die Weltmesse im Jahr 1889 erbaut und sollte wieder entfernt werden. Doch er wurde so schnell berühmt, dass er immer noch steht. Er ist 320m (1050ft) hoch und war damals das höchste Gebäude der Welt, bis er 40 Jahre später vom Chrysler-Gebäude in New York abgelöst wurde. Er besteht aus Eisen und wiegt ca. 10.000 Tonnen.",string.Empty),
				new Lang("level_12_3","Musketeer","銃兵","Mosquetero","火枪手","Mousquetaire","Musketier","Mosqueteiro"),
				new Lang("level_12_3_desc","The tale of the Three Musketeers was based on real individuals, whom Dumas discovered in a historical novel. Athos's real name was Armand de Sillégue.  Porthos is based on Isaac de Portau, who became a Musketeer in 1643. Aramis was Henri d'Aramitz, a Musketeer who served 15 years in the French army.",string.Empty,string.Empty,string.Empty,string.Empty,"Die Geschichte der drei Musketiere basiert auf echten Menschen, die Dumas in einem historischen Roman entdeckte. Athos' richtiger Name war Aramand de Sillégue. Porthos basiert auf Isaac de Portau, der 1643 zum Musketier wurde. Amaris war Henri d'Aramitz, ein Musketier, der 15 Jahre lang der französischen Armee diente.",string.Empty),
				new Lang("level_12_4","Joan of Arc","ジャンヌダルク","Juana de arco","圣女贞德","Jeanne d'Arc","Jeanne d'Arc","Joana D'Arc"),
				new Lang("level_12_4_desc","The voice that urged Joan to expel the English army from France also told her to wear men's clothing and cut her hair short. Joan of Arc inspired the ladies' bob haircut, which has remained popular in Paris since 1909.",string.Empty,string.Empty,string.Empty,string.Empty,"Die Stimme, die Jeanne dazu trieb, die englische Armee aus Frankreich zu vertreiben, brachte sie auch dazu, Männerkleidung zu tragen und ihr Haar zu schneiden. Jeanne d'Arc inspirierte den berühmten Bob-Haarschnitt, der seit 1909 in Paris beliebt ist.",string.Empty),
				new Lang("level_12_5","Cyclist","サイクリスト","Ciclista","骑自行车的人","Cycliste","Fahrradfahrer","Ciclista"),
				new Lang("level_12_5_desc","The overall length of the Tour De France race varies; in 2017 it totalled 2,200 miles. Cyclists are allowed some rest days during the race.",string.Empty,string.Empty,string.Empty,string.Empty,"Die Gesamtlänge der Tour de France variiert: Im Jahr 2017 waren es 2.200 Meilen. Radfahrern ist es erlaubt, sich während des Rennens für ein paar Tage auszuruhen.",string.Empty),
				new Lang("level_12_6","Wine","ワイン","Vino","葡萄酒","Du vin","Wein","Vinho"),
				new Lang("level_12_6_desc","Despite the fame of its fine wines, they were not a French discovery. Wine-making was born in Mesopotamia, spread to Egypt, and finally brought to Gaul by the Greeks. The origins of French wine tradition date back to the 6th century BC, when southern France was settled by Greek colonists.",string.Empty,string.Empty,string.Empty,string.Empty,"Auch wenn Frankreich für seinen Wein bekannt ist, wurde er nicht von den Franzosen entdeckt. Die Weinherstellung wurde in Mesopotamia geboren, hat sich nach Ägypten ausgebreitet und wurde schließlich von den Griechen nach Gaul gebracht. Die Ursprünge des französischen Weins reichen bis ins 6. Jahrhundert v. Chr. zurück, als Frankreich von griechischen Kolonisten gegründet wurde.",string.Empty),
				new Lang("level_12_7","Croissant","クロワッサン","Croissant","羊角面包","Croissant","Croissant","Croissant"),
				new Lang("level_12_7_desc","Croissant means crescent in French, but this pastry originated in Austria in 1683, where it was called Kipfel.. It was created to honor the Austrian victory over the Turks; its shape suggests the crescent on the Turkish flag.",string.Empty,string.Empty,string.Empty,string.Empty,"Croissant bedeutet auf Französisch \"Halbmond\", doch das Gebäck fand schon 1683 in Österreich als Kipfel seinen Ursprung. Es wurde zu Ehren des österreichischen Sieges über die Türkei erschaffen. Seine Form erinnert an den Halbmond der türkischen Flagge.",string.Empty),
				new Lang("level_12_8","Perfume","香水","Perfume","香水","Parfum","Parfüm","Perfume"),
				new Lang("level_12_8_desc","Grasse, in Provence, is the birthplace of modern perfumery. The city began as a leather capital in the 13th century, providing perfumed gloves which became highly fashionable. Later, the leather glove trend faded, but the perfume is still in great demand",string.Empty,string.Empty,string.Empty,string.Empty,"Grasse in der Provinz ist der Geburtsort der modernern Parfümerie. Die Stadt war im 13. Jahrhundert bekannt für die Lederproduktion und stellte parfümierte Handschuhe her, die schnell in Mode kamen. Später nahm der Trend der Lederhandschuhe wieder ab, doch die Nachfrage nach dem Parfüm ist immer noch hoch.",string.Empty),
				new Lang("level_12_9","Arc de Triomphe","凱旋門","Arco del Triunfo","凯旋门","Arc de Triomphe","Triumphbogen","Arco do Triunfo"),
				new Lang("level_12_9_desc","The world-famous arch almost ended up as a giant elephant! The French architect Charles Ribart proposed to erect a three-level, elephant-shaped building on the site that would be entered via a spiral staircase. Ribart was all set to start building, but the French government ended up denying his request, reserving the space where the Arch now stands.",string.Empty,string.Empty,string.Empty,string.Empty,"Dieser weltberühmte Bogen wäre beinahe ein riesiger Elefant geworden! Der französische Architekt Charles Ribart schlug vor, ein dreistöckiges, elefantenförmiges Gebäude zu errichten, das über eine Wendeltreppe erklommen werden kann. Ribart stand schon in den Startlöchern, doch die französische Regierung lehnte seinen Vorschlag letztendlich ab und hielt den Platz, an dem heute der Triumphbogen steht, frei.",string.Empty),
				new Lang("level_12_10","Bicorne","二角帽子","bicorne","双角帽","bicorne","Bicorne","bicorne"),
				new Lang("level_12_10_desc","The French emperor Napoleon understood the power of branding.  Traditionally, the bicorne hat  was worn facing front to back. But to stand out on the battlefield, Napoleon wore his hat sideways, making him easily recognized.",string.Empty,string.Empty,string.Empty,string.Empty,"Der französische Herrscher Napoleon verstand die Macht der Markenpolitik. Der Tradition nach wurde der Zweispitz gerade auf dem Kopf getragen. Doch um auf dem Schlachtfeld herauszustechen, trug Napoleon seine Bicorne schräg, damit er leicht erkannt werden konnte.",string.Empty),
				new Lang("level_13_1","Gondolier","ゴンドラ","Gondolero","船夫","Gondolier","Gondelführer","Gondoleiro"),
				new Lang("level_13_1_desc","Centuries ago, Venetian gondolas were painted and ornamented in many different colors; the nobility competed for the brightest and showiest boats. But in the 16th century a law was enacted requiring all gondolas to be painted black. \n",string.Empty,string.Empty,string.Empty,string.Empty,"Vor vielen Jahrhunderten waren venezianische Gondeln bunt angemalt und dekoriert. Der Adel führte einen regelrechten Wettstreit um die hellste und bunteste Gondel. Im 16. Jahrhundert wurde dann ein Gesetz verabschiedet, nach dem alle Gondeln schwarz lackiert werden mussten.",string.Empty),
				new Lang("level_13_2","Venetian mask","ベネチアンマスク","máscara veneciana","威尼斯面具","masque vénitien","Venezianische Maske","máscara Venetian"),
				new Lang("level_13_2_desc","Wearing masks has been a social custom in Venice since the 13th century.  Venetians wore masks six months of the year. In certain cases it was obligatory. Masks had to be worn by married women visiting the theatre, and by citizens taking part in political gatherings.",string.Empty,string.Empty,string.Empty,string.Empty,"Das Tragen von Masken ist seit dem 13. Jahrhundert ein sozialer Brauch in Venedig. Venezianer haben sechs Monate im Jahr ihre Masken getragen. In einigen Fällen war es sogar Pflicht. Masken mussten von verheirateten Frauen im Theater getragen werden sowie von Bürgern, die an politischen Versammlungen teilnahmen.",string.Empty),
				new Lang("level_13_3","Pinocchio","ピノキオ","Pinocho","木偶奇遇记","Pinocchio","Pinocchio","Pinóquio"),
				new Lang("level_13_3_desc","Pinocchio tells the story of a boy made of wood whose nose grows longer every time he tells a lie. The name means \"pine eye\" in Italian.",string.Empty,string.Empty,string.Empty,string.Empty,"Pinocchio erzählt die Geschichte eines Jungen, der aus Holz geschnitzt wurde und dessen Nase mit jeder Lüge wächst. Sein Name bedeutet \"Kieferauge\" auf Italienisch.",string.Empty),
				new Lang("level_13_4","Mafia","マフィア","Mafia","黑手党","Mafia","Mafia","Máfia"),
				new Lang("level_13_4_desc","Because Sicily was an Islamic emirate from 831 to 1072, the word mafia may come from the Arabic. One possible root of the word could be ma'afi  = exempted. In Islamic law, Jizya is the yearly tax imposed on non-Muslims residing in Muslim lands. And people who pay it are \"exempted\" from prosecution.",string.Empty,string.Empty,string.Empty,string.Empty,"Da Sizilien von 831 bis 1072 islamisches Emirat war, stammt das Wort Mafia womöglich aus dem Arabischen. Ein möglicher Ursprung könnte ma'afi (freigestellt) sein. Dem islamischen Gesetz nach ist Jizya die jährliche Steuer für alle Nicht-Muslime, die in muslimischen Ländern leben. Menschen, die diese Steuer zahlen, sind von der Strafverfolgung \"freigestellt\".",string.Empty),
				new Lang("level_13_5","Mona Lisa","モナリザ","Mona Lisa","蒙娜丽莎","Mona Lisa","Mona Lisa","Monalisa"),
				new Lang("level_13_5_desc","The art world has always considered da Vinci's portrait a masterpiece, but it was relatively unknown to the public until it was stolen in 1911. Newspapers spread the story worldwide; when the painting was recovered and returned to the Louvre two years later, the world cheered.. The investigation went so far as to question known artists such as Pablo Picasso about the theft.",string.Empty,string.Empty,string.Empty,string.Empty,"Die Kunstwelt hat Da Vincis Porträt schon immer als Meisterwerk geschätzt, doch es war bis zu seinem Diebstahl in 1911 relativ unbekannt in der Öffentlichkeit. Zeitungen haben die Geschichte weit verbreitet, sodass die ganze Welt zwei Jahre später bei der Rückgabe an das Louvre jubelte. Die Ermittlungen gingen sogar so weit, dass selbst berühmte Künstler wie Pablo Picasso des Diebstahls beschuldigt wurden.",string.Empty),
				new Lang("level_13_6","Racing car","レーシングカー","Coche de carreras","赛车","Voiture de course","Rennauto","automóvel de corrida"),
				new Lang("level_13_6_desc","The strong Italian tradition of sculpted design has earned Italian automobiles their reputation as some of the most beautiful in the world.",string.Empty,string.Empty,string.Empty,string.Empty,"Dank der dominanten italienischen Tradition des skulptierten Designs gelten italienische Autos heute als die schönsten der Welt.",string.Empty),
				new Lang("level_13_7","Roman soldier","ローマの兵士","soldado romano","罗马士兵","soldat romain","Römischer Soldat","soldado romano"),
				new Lang("level_13_7_desc","The spread of the Roman Empire was mainly due to the fact that its army was so well equipped and organized. At the time of its invasion of Britain, the Roman legions were the most efficient fighting force the ancient world had ever known.",string.Empty,string.Empty,string.Empty,string.Empty,"Die Verbreitung des Römischen Reiches ist vor allem der guten Ausstattung und Organisation seiner Armee zu verdanken. Zur Zeit des britischen Einfalls waren die römischen Legionen die effizienteste Kampfmacht, die die Welt je gesehen hat.",string.Empty),
				new Lang("level_13_8","Pizza","ピザ","Pizza","比萨","Pizza","Pizza","pizza"),
				new Lang("level_13_8_desc","The world's first pizzeria, Antica Pizzeria, was opened in Naples, Italy in 1738.",string.Empty,string.Empty,string.Empty,string.Empty,"Die erste Pizzeria der Welt, Antica Pizzeria, wurde 1738 in Neapel, Italien, eröffnet.",string.Empty),
				new Lang("level_13_9","Leaning tower","斜塔","Torre inclinada","斜塔","Tour penchée","Schiefer Turm","Torre inclinada"),
				new Lang("level_13_9_desc","It took 2 centuries to build the tower, but it began to lean even as it was being erected.because of poor foundations. Today the tower is tilted 5.5 degrees, and great efforts are being made to prevent any further lean in the future.",string.Empty,string.Empty,string.Empty,string.Empty,"Es hat zwei Jahrhunderte gedauert, bis der Turm fertig war, doch er lehnte sich noch während des Aufbaus zur Seite, da die Fundamente zu schwach waren. Heute neigt sich der Turm um 5,5 Grad und es wird alles dafür getan, ein weiteres Abknicken zu verhindern.",string.Empty),
				new Lang("level_13_10","Coliseum","コロシアム","Coliseo","体育馆","Colisée","Kolosseum","Coliseu"),
				new Lang("level_13_10_desc","All Roman citizens were allowed free entry to the Colosseum; for some events this even included free food. Festivals as well as games could last up to 100 days. The floor of the Colosseum could even be flooded, and naval battles would be staged inside.",string.Empty,string.Empty,string.Empty,string.Empty,"Allen römischen Bürgern war der freie Eintritt ins Kolosseum gewährt. Bei einigen Events gab es sogar kostenloses Essen. Festivals und Spiele konnten bis zu 100 Tage lang dauern. Selbst der Boden konnte für Schiffskämpfe im Inneren geflutet werden.",string.Empty),
				new Lang("level_14_1","Bonsai","盆栽","Bonsai","盆栽","Bonsai","Bonsai","bonsai"),
				new Lang("level_14_1_desc","Bonsai are not dwarf plants; in fact, any tree species can be used to grow bonsai. They must be carefully trimmed regularly to keep them small enough to fit in their containers.  The oldest existing bonsai tree is about 1,000 years old.",string.Empty,string.Empty,string.Empty,string.Empty,"Bonsai sind keine Zwergpflanzen. Tatsächlich kann jede Baumart für die Bonsaizucht genutzt werden. Sie müssen vorsichtig und regelmäßig beschnitten werden, damit sie klein genug bleiben, um in ihren Topf zu passen. Der älteste Bonsai der Welt ist 1.000 Jahre alt.",string.Empty),
				new Lang("level_14_2","Kimono","着物","Kimono","和服","Kimono","Kimono","Quimono"),
				new Lang("level_14_2_desc","Kimono is the term for a traditional Japanese dress. It translates simply as \"thing to wear.\" The word kimono came into use from the nineteenth century as a way to distinguish traditional Japanese garments from Western clothing.",string.Empty,string.Empty,string.Empty,string.Empty,"Als Kimono bezeichnet man ein traditionelles japanisches Kleid. Man kann es einfach als \"Ding zum Anziehen\" übersetzen. Das Wort \"Kimono\" wird seit dem 19. Jahrhundert verwendet, um die traditionellen japanischen Gewänder von westlicher Kleidung zu unterscheiden.",string.Empty),
				new Lang("level_14_3","Bullet Train","新幹線","Tren bala","子弹头列车","Bullet Train","Schnellzug","Trem-bala"),
				new Lang("level_14_3_desc","During rush hours,  there are “pushers” at train stations who help push passengers into crowded train cars to keep them on schedule; the average delay per train is less than one minute.",string.Empty,string.Empty,string.Empty,string.Empty,"Zu Stoßzeiten gibt es an den Bahnsteigen sogenannte \"Pusher\", die die Passagiere in überfüllte Züge schieben, damit sie pünktlich abfahren können. Im Durchschnitt hat jeder Zug eine Verspätung von weniger als einer Minute.",string.Empty),
				new Lang("level_14_4","Mount Fuji","富士山","Monte Fuji","富士山","Mont Fuji","Berg Fuji","Mount Fuji"),
				new Lang("level_14_4_desc","Mount Fuji is actually still considered an active volcano. It last erupted in 1707, and is now at ‘low risk’ of erupting in the future.",string.Empty,string.Empty,string.Empty,string.Empty,"Der Berg Fuji gilt immer noch als aktiver Vulkan. Er ist zuletzt im Jahr 1707 ausgebrochen. Für die Zukunft wird das Ausbruchsrisiko als gering eingeschätzt.",string.Empty),
				new Lang("level_14_5","Fan","ファン","Ventilador","风扇","Ventilateur","Fächer","Ventilador"),
				new Lang("level_14_5_desc","The folding fan was invented in Japan sometime between the 6th and 9th centuries.",string.Empty,string.Empty,string.Empty,string.Empty,"Der faltbare Fächer wurde irgendwann zwischen dem 6. und dem 9. Jahrhundert in Japan erfunden.",string.Empty),
				new Lang("level_14_6","Torii","鳥居","Torii","鸟居","torii","Torii","Torii"),
				new Lang("level_14_6_desc","The word torii translates as \"bird house\". It's a traditional Japanese gate found at the entrance to Shinto shrines, where it marks the transition from mundane to sacred ground.",string.Empty,string.Empty,string.Empty,string.Empty,"Das Wort Torii wird mit \"Vogelhaus\" übersetzt. Es ist ein traditionelles japanisches Tor, das als Eingang zu Shinto-Schreinen dient. Es steht für den Übergang von weltlichem zu heiligem Boden.",string.Empty),
				new Lang("level_14_7","Sakura","桜","Sakura","樱花","Sakura","Sakura","Sakura"),
				new Lang("level_14_7_desc","Both the blossoms and leaves of the Sakura tree are edible.",string.Empty,string.Empty,string.Empty,string.Empty,"Sowohl die Blüten als auch die Blätter des Sakurabaumes sind essbar.",string.Empty),
				new Lang("level_14_8","Sushi","寿司","Sushi","寿司","Sushi","Sushi","Sushi"),
				new Lang("level_14_8_desc","The 'wasabi' you eat is actually a substitute for true wasabi. Real wasabi comes from the root of the wasabia japonica plant in Japan, and it's very expensive.",string.Empty,string.Empty,string.Empty,string.Empty,"Das \"Wasabi\", das wir essen, ist eigentlich bloß ein Ersatz für echtes Wasabi. Echtes Wasabi stammt von der Wurzel der Wasabia-Japonica-Pflanze in Japan und ist äußerst teuer.",string.Empty),
				new Lang("level_14_9","Maneki-neko","招き猫","Gato chino de la suerte","招财猫","Maneki Neko","Maneki Neko","Maneki Neko"),
				new Lang("level_14_9_desc","Maneki Neko in Japanese means “beckoning cat”. The legend speaks of a wealthy man who took shelter from a rainstorm beneath a tree near a temple. He noticed a cat that seemed to be beckoning to him, and he followed it inside the temple. Shortly afterward, a bolt of lightning destroyed the tree. The man was so grateful that the cat had saved his life that he became a benefactor of the temple. Ever since, the maneki neko has been a popular good-luck symbol.",string.Empty,string.Empty,string.Empty,string.Empty,"Maneki Neko bedeutet auf Japanisch \"winkende Katze\". Der Legende nach hat sich einst ein wohlhabender Mann während eines Regensturms unter einem Baum nahe eines Tempels versteckt. Er behauptete, dass eine Katze ihm zuwinkte und er ihr in den Tempel gefolgt ist. Kurz danach hat ein Blitzschlag den Baum zerstört. Der Mann war so dankbar, dass die Katze ihm das Leben gerettet hat, und wurde Spender des Tempels. Seit dem ist die Maneki Neko ein Glückssymbol.",string.Empty),
				new Lang("level_14_10","Ninja","忍者","Ninja","忍者","Ninja","Ninja","Ninja"),
				new Lang("level_14_10_desc","Ninja warriors created a silent method for passing hidden messages using colored rice. Each rice color had a different meaning.",string.Empty,string.Empty,string.Empty,string.Empty,"Ninja-Krieger haben eine stille Methode für das Überbringen geheimer Nachrichten mit gefärbtem Reis entwickelt. Jede Reisfarbe hatte eine andere Bedeutung.",string.Empty),
				new Lang("level_15_1","Thai Khon","タイのコンケン","tailandesa de Khon","泰国孔敬","Thai Khon","Thai Khon","Thai Khon"),
				new Lang("level_15_1_desc","Thai Khon is a dramatic dance genre from Thailand. Khon has been performed since the Ayutthaya Kingdom.",string.Empty,string.Empty,string.Empty,string.Empty,"Thai Khon ist ein dramatisches Tanzgenre aus Thailand. Khon wird seit den Zeiten des Ayutthaya Königreichs performt.",string.Empty),
				new Lang("level_15_2","Muay thai","ムエタイ","Muay thai","泰拳","Muay Thai","Muay Thai","Muay thai"),
				new Lang("level_15_2_desc","Muay thai is a martial art with over 2000 years of history.",string.Empty,string.Empty,string.Empty,string.Empty,"Muay Thai ist eine Kampfkunst, die eine über 2000 Jahre lange Geschichte trägt.",string.Empty),
				new Lang("level_15_3","Long-tail boat","ロングテールボート","Bote de cola larga","长尾船","Bateau à longue queue","Langheckboot","Barco de cauda longa"),
				new Lang("level_15_3_desc","The long-tail boat is a type of watercraft native to Southeast Asia, which uses a common automobile engine as its source of power..",string.Empty,string.Empty,string.Empty,string.Empty,"Das Langheckboot ist eine Art Schiff, das aus Südostasien stammt. Es funktioniert mit einem üblichen Automotor als Antrieb.",string.Empty),
				new Lang("level_15_4","Elephant","象","Elefante","象","l'éléphant","Elefant","Elefante"),
				new Lang("level_15_4_desc","The elephant has long been a religious and royal symbol of Thailand. White elephants especially have royal status. In the past, all white elephants were given to the King.",string.Empty,string.Empty,string.Empty,string.Empty,"Der Elefant war lange religiöses und königliches Symbol Thailands. Vor allem weiße Elefanten haben einen königlichen Status. Früher wurden alle weißen Elefanten dem König überreicht.",string.Empty),
				new Lang("level_15_5","Buddha","仏","Buda","佛","Bouddha","Buddha","Buda"),
				new Lang("level_15_5_desc","The Buddha was a historical individual, whose life inspired the religion of Buddhism around 400 BC.",string.Empty,string.Empty,string.Empty,string.Empty,"Der Buddha war ein historisches Individuum, dessen Leben den Buddhismus um 400 v. Chr. inspirierte.",string.Empty),
				new Lang("level_15_6","Wat","ワット","Wat","笏","Wat","Wat","Wat"),
				new Lang("level_15_6_desc","A wat s a type of Buddhist temple; the word wat is borrowed from Sanskrit, and means 'enclosure'.",string.Empty,string.Empty,string.Empty,string.Empty,"Ein Wat ist eine Art buddhistischer Tempel. Das Wort \"Wat\" stammt aus dem Sanskritischen und heißt \"Gehäuse\".",string.Empty),
				new Lang("level_15_7","Tuk tuk","トゥクトゥク","tuk tuk","笃笃","tuk tuk","Tuk Tuk","tuk tuk"),
				new Lang("level_15_7_desc","A three-wheeled motor vehicle used as a taxi. The name comes from the sound made by its two-stroke engine.",string.Empty,string.Empty,string.Empty,string.Empty,"Eine Art Motorrad mit drei Rädern, das als Taxi genutzt wird. Der Name ist auf das Geräusch des Zweitaktmotors zurückzuführen.",string.Empty),
				new Lang("level_15_8","Krabi","クラビ","Krabi","甲米","Krabi","Krabi","Krabi"),
				new Lang("level_15_8_desc","This beautiful Island became famous after being featured in a 1974 James Bond movie. Its real name is Ko Tapu, which means 'nail' island.",string.Empty,string.Empty,string.Empty,string.Empty,"Diese wunderschöne Insel wurde berühmt, nachdem sie 1974 in einem James-Bond-Film auftauchte. Ihr eigentlicher Name is Ko Tapu, was \"Nagel\"-Insel bedeutet.",string.Empty),
				new Lang("level_15_9","Monk","モンク","Monje","僧","Moine","Mönch","Monge"),
				new Lang("level_15_9_desc","Many years ago all the young men in Siam were required to become monks. This practice is no longer observed, but some young Thai males do still enter the monkhood. This step is highly respected by Thai society. ",string.Empty,string.Empty,string.Empty,string.Empty,"Vor vielen Jahren mussten alle jungen Männer in Siam Mönche werden. Diese Praxis ist nicht mehr üblich, jedoch werden noch einige junge Männer in Thailand Mönche. Dieser Schritt wird von der thailändischen Gesellschaft sehr respektiert.",string.Empty),
				new Lang("level_15_10","Beach","ビーチ","playa","海滩","Plage","Strand","de praia"),
				new Lang("level_15_10_desc","Many of Thailand's beaches are ranked among the most beautiful beaches anywhere in the world.",string.Empty,string.Empty,string.Empty,string.Empty,"Viele von Thailands Stränden zählen zu den schönsten Stränden weltweit.",string.Empty),
				new Lang("level_16_1","Cowboy","カウボーイ","Vaquero","牛仔","Cow-boy","Cowboy","Vaqueiro"),
				new Lang("level_16_1_desc","Cowboys considered the camp cook to be the most important person in the camp. Camp cooks turned out three hot meals a day, no matter the weather. One of the cook’s jobs was to locate the North Star each night and turn the tongue of the wagon toward it.",string.Empty,string.Empty,string.Empty,string.Empty,"Den Cowboys nach waren Köche die wichtigsten Personen im Lager. Köche produzierten drei warme Mahlzeiten pro Tag, egal, welches Wetter herrschte. Eine der Aufgaben des Kochs war es, nachts den Nordstern ausfindig zu machen und die Spitze des Wagens danach auszurichten.",string.Empty),
				new Lang("level_16_2","Football helmet","フットボールのヘルメット","Casco de fútbol","橄榄球头盔","Casque de football américain","Football-Helm","Capacete de futebol"),
				new Lang("level_16_2_desc","American football evolved out of the earlier game of rugby around 1882.",string.Empty,string.Empty,string.Empty,string.Empty,"American Football entstand um 1882 aus dem früheren Spiel Rugby.",string.Empty),
				new Lang("level_16_3","Hamburger","ハンバーガー","Hamburguesa","汉堡包","Hamburger","Hamburger","Hamburger"),
				new Lang("level_16_3_desc","Hamburgers weren't popular in the US until they were introduced at the St. Louis World’s fair in 1904.",string.Empty,string.Empty,string.Empty,string.Empty,"Hamburger wurden erst im Jahr 1904 in Amerika berühmt, als sie bei der St. Louis Weltmesse eingeführt wurden.",string.Empty),
				new Lang("level_16_4","Baseball","野球","Béisbol","棒球","Base-ball","Baseball","beisebol"),
				new Lang("level_16_4_desc","The origins of baseball are uncertain. There were games using a bat and a ball in existence in ancient Egypt. Other similar games (Oina, Lapta) that may have led to baseball were played in parts of Romania and Russia. There was also an English children's game known as rounders.",string.Empty,string.Empty,string.Empty,string.Empty,"Die Ursprünge des Baseball sind ungeklärt. Schon in Ägypten gab es Spiele mit Schläger und Ball. Andere ähnliche Spiele (Oina, Lapta) aus Rumänien und Russland könnten ebenso Vorgänger des Baseball sein. Es gab selbst ein ähnliches Kinderspiel aus England, Rounders.",string.Empty),
				new Lang("level_16_5","Train","列車","Entrenar","培养","Train","Zug","Trem"),
				new Lang("level_16_5_desc","The development of railroads spanning the continent was one of the most important events of the Industrial Revolution in America.. ",string.Empty,string.Empty,string.Empty,string.Empty,"Die Entwicklung der Eisenbahn quer über den Kontinent war eines der wichtigsten Ereignisse in der industriellen Revolution in Amerika.",string.Empty),
				new Lang("level_16_6","Home run","ホームラン","Carrera","本垒打","Home Run","Homerun","Home run"),
				new Lang("level_16_6_desc","In baseball, a home run is scored when the ball is hit in such a way that the batter can circle the bases and reach home safely. Most home runs are hit completely out of the playing field.",string.Empty,string.Empty,string.Empty,string.Empty,"Im Baseball erzielt man einen Homerun, wenn der Ball so geschlagen wird, dass der Schläger das Feld komplett umrunden und sicher wieder zu Hause ankommen kann. Die meisten Homeruns landen weit außerhalb des Spielfeldes.",string.Empty),
				new Lang("level_16_7","Native American","ネイティブアメリカン","Nativo americano","美洲原住民","Américain de naissance","Indianer","Americano nativo"),
				new Lang("level_16_7_desc","Native Americans would deliberately bend certain trees to mark their forest trails, some of which can still be seen today.",string.Empty,string.Empty,string.Empty,string.Empty,"Indianer haben bestimmte Bäume bewusst gebogen, um ihre Spuren zu markieren. Einige sind heute immer noch erkennbar.",string.Empty),
				new Lang("level_16_8","Statue of Liberty","自由の女神","Estatua de la Libertad","自由女神像","Statue de la Liberté","Freiheitsstatue","Estátua da Liberdade"),
				new Lang("level_16_8_desc","The statue also functioned as a lighthouse from 1886 - 1902. The light from its torch could be seen for a distance up to 24 miles.",string.Empty,string.Empty,string.Empty,string.Empty,"Die Statue fungierte zwischen 1886 und 1902 auch als Leuchtturm. Das Licht der Fackel konnte aus einer Entfernung von bis zu 24 Meilen gesehen werden.",string.Empty),
				new Lang("level_16_9","Great seal","グレートシール","Gran sello","国玺","joint grand","Großes Siegel","Grande selo"),
				new Lang("level_16_9_desc","Charles Thomson put together the final design for the Great Seal of the United States in 1782. Its centerpiece was an \"American Eagle on the wing and rising.\"",string.Empty,string.Empty,string.Empty,string.Empty,"Charles Thomson erschuf im Jahr 1782 das finale Design für das Große Siegel der Vereinigten Staaten. Das Mittelstück glich einem \"aufsteigenden amerikanischen Adler\".",string.Empty),
				new Lang("level_16_10","Golden Gate Bridge","ゴールデンゲートブリッジ","Puente de puerta de oro","金门大桥","le pont du Golden Gate","Golden Gate Bridge","Ponte Golden Gate"),
				new Lang("level_16_10_desc","When the bridge was completed, proposed colors for it were gray, aluminum, or black; and the U.S. Navy wanted it painted black with yellow stripes to be easily seen by its aircraft! Irving Morrow, the consulting architect, rejected all these ideas, so that's why it ended up painted in \"international orange\".",string.Empty,string.Empty,string.Empty,string.Empty,"Als die Brücke fertig gebaut war, wurde vorgeschlagen, sie grau, aluminiumfarben oder schwarz zu streichen. Die US-Navy wollte sie sogar schwarz mit gelben Streifen streichen, um sie auch aus der Luft gut sehen zu können. Irving Morrow, der verantwortliche Architekt, hat all diese Vorschläge abgelehnt und hat sie schließlich in \"internationalem Orange\" gestrichen.",string.Empty),
				new Lang("level_17_1","Message in the bottle","ボトル内のメッセージ","Mensaje en una botella","消息在瓶","Message dans la bouteille","Flaschenpost","Mensagem na garrafa"),
				new Lang("level_17_2","Sea treasure","海の宝物","tesoro del mar","海宝","trésor mer","Meeresschatz","tesouro do mar"),
				new Lang("level_17_3","Poseidon","海神","Poseidón","波塞冬","Poséidon","Poseidon","Poseidon"),
				new Lang("level_17_4","Admiral","提督","Almirante","上将","Amiral","Admiral","Almirante"),
				new Lang("level_17_5","Envoy","使節","Enviado","使者","Envoyé","Bote","Enviado"),
				new Lang("level_17_6","Skull mountain","スカル山","cráneo de montaña","骷髅山","montagne crâne","Berg der Totenköpfe","montanha crânio"),
				new Lang("level_17_7","Digging the treasure","宝物を掘り","La excavación del tesoro","挖宝","Creuser le trésor","Schatzsuche","Cavar o tesouro"),
				new Lang("level_17_8","Night at the sea","海での夜","Noche en el mar","夜海","Nuit à la mer","Die See bei Nacht","Noite no mar")
			};
		}
		/// <summary>
		/// Gives foreach a fresh SheetEnumerator on each call, so separate loops over the same
		/// sheet keep separate positions and can run nested without disturbing each other. The
		/// enumerator does not copy the rows; it indexes this sheet's current array on every step.
		/// After Init it visits all 389 rows in Init order, including both copies of each repeated
		/// id.
		/// </summary>
		public IEnumerator GetEnumerator () {
			// Passing the sheet itself lets the nested enumerator read the private _rows field,
			// which a nested type may access. The rows are not read at this point.
			return new SheetEnumerator(this);
		}
		/// <summary>
		/// Reports the slot count of the current array, not the number of loaded rows: it is 389
		/// before Init, when every slot is null, and 389 after. Adding rows to Init raises it, and
		/// Random and the enumerator follow along automatically. The named getters keep their fixed
		/// indexes.
		/// </summary>
		public int Length {
			get {
				return _rows.Length;
			}
		}
		/// <summary>
		/// Positional access with no bounds handling of its own, so an index outside 0 to Length -
		/// 1, such as -1 or 389, throws IndexOutOfRangeException. This is one way to reach the
		/// second copy of a repeated id. For example, index 184 returns the second "play" row,
		/// which the string indexer never reaches because it stops at index 1.
		/// </summary>
		public Lang this[int index] {
			get {
				// Returns the stored reference, so the caller receives the very Lang object the
				// table holds rather than a separate one.
				return _rows[index];
			}
		}
		/// <summary>
		/// Looks a row up by id with a linear scan from index 0. A hit costs up to 389 comparisons,
		/// and a miss always walks the whole table. Because the scan returns on the first match, an
		/// id listed twice resolves to the earlier row. For example, this["unlock"] gives row 16,
		/// whose en text is "Unlock all puzzles", and never row 194, whose en text is "Open".
		/// </summary>
		public Lang this[string id] {
			get {
				// Before Init every slot is null, so the first pass dereferences a null row and
				// throws NullReferenceException instead of falling through to the null return
				// below.
				for (int i=0; i<_rows.Length; i++) {
					// Uses string ==, which compares values ordinally and case-sensitively, so
					// "Play" or "play " with a trailing space finds nothing. Every id built by
					// Init is a non-null literal, so a null argument matches no row and ends in
					// the null return.
					if (_rows[i].id == id) {
						// Returning here instead of continuing is what makes the earlier of two
						// same-id rows win. For "time", the result is row 20, not row 204.
						return _rows[i];
					}
				}
				// A miss returns null instead of throwing. Callers that go on to read a
				// translation from the result must check for null first, or test the id with
				// ContainsKey beforehand.
				return null;
			}
		}
		/// <summary>
		/// Answers whether any row carries this id, using the same linear, case-sensitive scan as
		/// the string indexer. After Init, ContainsKey(k) is therefore true exactly when this[k] is
		/// non-null. It does not report how many rows share the id: ContainsKey("quit") is true
		/// although two rows, 3 and 186, carry that id.
		/// </summary>
		public bool ContainsKey (string key) {
			// Before Init this loop throws NullReferenceException on slot 0, just like the string
			// indexer, so ContainsKey cannot serve as a guard for code that may run ahead of Init.
			for (int i=0; i<_rows.Length; i++) {
				if (_rows[i].id == key) {
					// Stops at the first hit, so the key "play" at index 1 costs two comparisons,
					// while a key absent from the table costs all 389.
					return true;
				}
			}
			// Reached only after every slot has been compared without a match; on an array of
			// length zero it is reached at once.
			return false;
		}
		/// <summary>
		/// Hands back the live backing array, not a copy. Assigning an element through the returned
		/// array changes what the indexers, named getters, Random and the enumerator return for
		/// that slot. An array obtained before a later Init is unaffected by that call, because
		/// Init swaps in a new array instead of refilling this one.
		/// </summary>
		public Lang[] ToArray () {
			return _rows;
		}
		/// <summary>
		/// Picks one slot uniformly from the whole array, duplicates included. An id stored twice,
		/// such as "continue", is therefore twice as likely to come up as an id stored once. Before
		/// Init it returns null, because every slot is still empty.
		/// </summary>
		public Lang Random () {
			// Written as UnityEngine.Random because, inside this class, the simple name Random
			// binds to this method. Range with int arguments excludes its maximum, so with 389
			// rows the index runs from 0 to 388 and never reads past the end. On an empty array
			// there is no valid index, and the access throws.
			return _rows[UnityEngine.Random.Range(0, _rows.Length)];
		}
		/// <summary>
		/// Named getters from here down are fixed positions into the array Init builds, each chosen
		/// to match the row order there. None of them checks the id of the row it returns. If Init
		/// is edited, every index at or after the change must be recounted against the new order,
		/// or a getter will quietly return a neighbour's row.
		/// </summary>
		public Lang lang {
			get {
				// Row 0 is the first row Init builds. Like every named getter, this returns null
				// before Init rather than throwing, because the slot exists but is still empty.
				return _rows[0]; // lang
			}
		}
		/// <summary>
		/// Index 1 is the first of two rows with id "play"; play01 returns the second, at 184. Init
		/// gives both the same eight strings, so either produces identical text, but they are
		/// distinct Lang objects.
		/// </summary>
		public Lang play {
			get {
				return _rows[1]; // play
			}
		}
		/// <summary>
		/// Index 2 is the first "options" row. Its copy at 185 is reached through options01, holds
		/// the same strings, and is never returned by this["options"].
		/// </summary>
		public Lang options {
			get {
				return _rows[2]; // options
			}
		}
		/// <summary>
		/// Index 3 is the first of the two "quit" rows, and this["quit"] always resolves here.
		/// quit01 returns row 186, which holds the same strings. quitgame at 10 and quittext at 191
		/// are different ids altogether.
		/// </summary>
		public Lang quit {
			get {
				return _rows[3]; // quit
			}
		}
		public Lang changeprofile {
			get {
				return _rows[4]; // changeprofile
			}
		}
		/// <summary>
		/// Index 5 is the first "welcome" row. welcome01 returns the copy at 205, which repeats
		/// this row's id and every translation.
		/// </summary>
		public Lang welcome {
			get {
				return _rows[5]; // welcome
			}
		}
		public Lang scrolllistvol {
			get {
				return _rows[6]; // scrolllistvol
			}
		}
		/// <summary>
		/// Row 7 is one of the partly translated rows: in Init, only its en and de cells hold text,
		/// and the jp, es, ch, fr and pt cells are string.Empty. The same shape recurs in
		/// descriptionpc, help_6, help_7, helptap, helpclick and every row whose id ends in _desc.
		/// Code that picks a column by language therefore gets empty text from those five columns
		/// for these rows.
		/// </summary>
		public Lang scrolllist {
			get {
				return _rows[7]; // scrolllist
			}
		}
		public Lang descriptionpc {
			get {
				return _rows[8]; // descriptionpc
			}
		}
		public Lang description {
			get {
				return _rows[9]; // description
			}
		}
		public Lang quitgame {
			get {
				return _rows[10]; // quitgame
			}
		}
		public Lang watchad {
			get {
				return _rows[11]; // watchad
			}
		}
		public Lang unlockalllevels {
			get {
				return _rows[12]; // unlockalllevels
			}
		}
		public Lang unlockad {
			get {
				return _rows[13]; // unlockad
			}
		}
		public Lang coins {
			get {
				return _rows[14]; // coins
			}
		}
		public Lang restore {
			get {
				return _rows[15]; // restore
			}
		}
		/// <summary>
		/// Index 16 is the first "unlock" row, with en text "Unlock all puzzles". The other row
		/// with the same id, at 194, reads "Open" and differs in every column. Because the string
		/// indexer returns the first match, code that needs the "Open" wording must use unlock01 or
		/// index 194.
		/// </summary>
		public Lang unlock {
			get {
				return _rows[16]; // unlock
			}
		}
		public Lang second {
			get {
				return _rows[17]; // second
			}
		}
		/// <summary>
		/// Index 18 is the first "continue" row. Its copy at 212, reached through _continue01, is
		/// not identical: the jp and fr cells differ between the two. this["continue"] and
		/// _continue01 can therefore show different text in those two languages.
		/// </summary>
		public Lang _continue {
			get {
				return _rows[18]; // continue
			}
		}
		public Lang size {
			get {
				return _rows[19]; // size
			}
		}
		/// <summary>
		/// Index 20. time01 returns row 204, which repeats this row's id and strings; lookups by
		/// the id "time" always stop here.
		/// </summary>
		public Lang time {
			get {
				return _rows[20]; // time
			}
		}
		public Lang colorsleft {
			get {
				return _rows[21]; // colorsleft
			}
		}
		public Lang mistakes {
			get {
				return _rows[22]; // mistakes
			}
		}
		public Lang replay {
			get {
				return _rows[23]; // replay
			}
		}
		public Lang hint {
			get {
				return _rows[24]; // hint
			}
		}
		public Lang ok {
			get {
				return _rows[25]; // ok
			}
		}
		public Lang cancel {
			get {
				return _rows[26]; // cancel
			}
		}
		/// <summary>
		/// easy (27) and advanced (30) are not adjacent: tilecover and difficulty sit between them
		/// at 28 and 29. Their explanations follow at 31 and 32, so the row for a mode is not a
		/// fixed distance from its description. easy to easydesc is +4 (27 to 31), while advanced
		/// to advanceddesc is +2 (30 to 32).
		/// </summary>
		public Lang easy {
			get {
				return _rows[27]; // easy
			}
		}
		public Lang tilecover {
			get {
				return _rows[28]; // tilecover
			}
		}
		public Lang difficulty {
			get {
				return _rows[29]; // difficulty
			}
		}
		public Lang advanced {
			get {
				return _rows[30]; // advanced
			}
		}
		public Lang easydesc {
			get {
				return _rows[31]; // easydesc
			}
		}
		public Lang advanceddesc {
			get {
				return _rows[32]; // advanceddesc
			}
		}
		/// <summary>
		/// The row exposed as back has the id "back", while its en text is "Menu". Lookups match
		/// only the id, so this["back"] finds row 33 and this["Menu"] returns null.
		/// </summary>
		public Lang back {
			get {
				return _rows[33]; // back
			}
		}
		public Lang rategame {
			get {
				return _rows[34]; // rategame
			}
		}
		public Lang rategame5stars {
			get {
				return _rows[35]; // rategame5stars
			}
		}
		public Lang currentgame {
			get {
				return _rows[36]; // currentgame
			}
		}
		public Lang yes {
			get {
				return _rows[37]; // yes
			}
		}
		public Lang no {
			get {
				return _rows[38]; // no
			}
		}
		public Lang restart {
			get {
				return _rows[39]; // restart
			}
		}
		public Lang newpuzzle {
			get {
				return _rows[40]; // newpuzzle
			}
		}
		public Lang dailypuzzle {
			get {
				return _rows[41]; // dailypuzzle
			}
		}
		public Lang solveddp {
			get {
				return _rows[42]; // solveddp
			}
		}
		/// <summary>
		/// Init lists the music_state rows in descending order, so the digit in the id does not
		/// grow with the index. music_state_2 is at 43, music_state_1 at 44 and music_state_0 at
		/// 45, so the row for state s sits at 45 - s; for s = 1 that gives 44. Looking the rows up
		/// by id avoids depending on this reversed order.
		/// </summary>
		public Lang music_state_2 {
			get {
				return _rows[43]; // music_state_2
			}
		}
		public Lang music_state_1 {
			get {
				return _rows[44]; // music_state_1
			}
		}
		public Lang music_state_0 {
			get {
				return _rows[45]; // music_state_0
			}
		}
		/// <summary>
		/// help_0 through help_7 occupy eight consecutive slots starting at 46, so help_k is at 46
		/// + k; help_7 lands on 53. The prompts helptap and helpclick follow directly at 54 and 55.
		/// </summary>
		public Lang help_0 {
			get {
				return _rows[46]; // help_0
			}
		}
		public Lang help_1 {
			get {
				return _rows[47]; // help_1
			}
		}
		public Lang help_2 {
			get {
				return _rows[48]; // help_2
			}
		}
		public Lang help_3 {
			get {
				return _rows[49]; // help_3
			}
		}
		public Lang help_4 {
			get {
				return _rows[50]; // help_4
			}
		}
		public Lang help_5 {
			get {
				return _rows[51]; // help_5
			}
		}
		public Lang help_6 {
			get {
				return _rows[52]; // help_6
			}
		}
		public Lang help_7 {
			get {
				return _rows[53]; // help_7
			}
		}
		/// <summary>
		/// Index 54. helptap and helpclick share the same de text in Init but have different en
		/// text, so they are two separate rows with distinct ids rather than duplicates.
		/// </summary>
		public Lang helptap {
			get {
				return _rows[54]; // helptap
			}
		}
		public Lang helpclick {
			get {
				return _rows[55]; // helpclick
			}
		}
		/// <summary>
		/// Start of the first level block: groups 1 to 8, eight rows each, laid out contiguously
		/// from index 56. The row for level_n_k sits at 56 + 8(n - 1) + (k - 1). For level_3_5 that
		/// is 56 + 16 + 4 = 76, and the block ends with level_8_8 at 119. These rows have text in
		/// all seven translation columns and no _desc partner rows.
		/// </summary>
		public Lang level_1_1 {
			get {
				return _rows[56]; // level_1_1
			}
		}
		public Lang level_1_2 {
			get {
				return _rows[57]; // level_1_2
			}
		}
		public Lang level_1_3 {
			get {
				return _rows[58]; // level_1_3
			}
		}
		public Lang level_1_4 {
			get {
				return _rows[59]; // level_1_4
			}
		}
		public Lang level_1_5 {
			get {
				return _rows[60]; // level_1_5
			}
		}
		public Lang level_1_6 {
			get {
				return _rows[61]; // level_1_6
			}
		}
		public Lang level_1_7 {
			get {
				return _rows[62]; // level_1_7
			}
		}
		public Lang level_1_8 {
			get {
				return _rows[63]; // level_1_8
			}
		}
		public Lang level_2_1 {
			get {
				return _rows[64]; // level_2_1
			}
		}
		public Lang level_2_2 {
			get {
				return _rows[65]; // level_2_2
			}
		}
		public Lang level_2_3 {
			get {
				return _rows[66]; // level_2_3
			}
		}
		public Lang level_2_4 {
			get {
				return _rows[67]; // level_2_4
			}
		}
		public Lang level_2_5 {
			get {
				return _rows[68]; // level_2_5
			}
		}
		public Lang level_2_6 {
			get {
				return _rows[69]; // level_2_6
			}
		}
		public Lang level_2_7 {
			get {
				return _rows[70]; // level_2_7
			}
		}
		public Lang level_2_8 {
			get {
				return _rows[71]; // level_2_8
			}
		}
		/// <summary>
		/// Group 3 begins at 56 + 8 × 2 = 72. Each group start is a multiple of eight past 56,
		/// which keeps the formula valid only as long as every group in this block has exactly
		/// eight rows.
		/// </summary>
		public Lang level_3_1 {
			get {
				return _rows[72]; // level_3_1
			}
		}
		public Lang level_3_2 {
			get {
				return _rows[73]; // level_3_2
			}
		}
		public Lang level_3_3 {
			get {
				return _rows[74]; // level_3_3
			}
		}
		public Lang level_3_4 {
			get {
				return _rows[75]; // level_3_4
			}
		}
		public Lang level_3_5 {
			get {
				return _rows[76]; // level_3_5
			}
		}
		public Lang level_3_6 {
			get {
				return _rows[77]; // level_3_6
			}
		}
		public Lang level_3_7 {
			get {
				return _rows[78]; // level_3_7
			}
		}
		public Lang level_3_8 {
			get {
				return _rows[79]; // level_3_8
			}
		}
		public Lang level_4_1 {
			get {
				return _rows[80]; // level_4_1
			}
		}
		public Lang level_4_2 {
			get {
				return _rows[81]; // level_4_2
			}
		}
		public Lang level_4_3 {
			get {
				return _rows[82]; // level_4_3
			}
		}
		public Lang level_4_4 {
			get {
				return _rows[83]; // level_4_4
			}
		}
		public Lang level_4_5 {
			get {
				return _rows[84]; // level_4_5
			}
		}
		public Lang level_4_6 {
			get {
				return _rows[85]; // level_4_6
			}
		}
		public Lang level_4_7 {
			get {
				return _rows[86]; // level_4_7
			}
		}
		public Lang level_4_8 {
			get {
				return _rows[87]; // level_4_8
			}
		}
		public Lang level_5_1 {
			get {
				return _rows[88]; // level_5_1
			}
		}
		public Lang level_5_2 {
			get {
				return _rows[89]; // level_5_2
			}
		}
		public Lang level_5_3 {
			get {
				return _rows[90]; // level_5_3
			}
		}
		public Lang level_5_4 {
			get {
				return _rows[91]; // level_5_4
			}
		}
		public Lang level_5_5 {
			get {
				return _rows[92]; // level_5_5
			}
		}
		public Lang level_5_6 {
			get {
				return _rows[93]; // level_5_6
			}
		}
		public Lang level_5_7 {
			get {
				return _rows[94]; // level_5_7
			}
		}
		public Lang level_5_8 {
			get {
				return _rows[95]; // level_5_8
			}
		}
		public Lang level_6_1 {
			get {
				return _rows[96]; // level_6_1
			}
		}
		public Lang level_6_2 {
			get {
				return _rows[97]; // level_6_2
			}
		}
		public Lang level_6_3 {
			get {
				return _rows[98]; // level_6_3
			}
		}
		public Lang level_6_4 {
			get {
				return _rows[99]; // level_6_4
			}
		}
		public Lang level_6_5 {
			get {
				return _rows[100]; // level_6_5
			}
		}
		public Lang level_6_6 {
			get {
				return _rows[101]; // level_6_6
			}
		}
		public Lang level_6_7 {
			get {
				return _rows[102]; // level_6_7
			}
		}
		public Lang level_6_8 {
			get {
				return _rows[103]; // level_6_8
			}
		}
		public Lang level_7_1 {
			get {
				return _rows[104]; // level_7_1
			}
		}
		public Lang level_7_2 {
			get {
				return _rows[105]; // level_7_2
			}
		}
		public Lang level_7_3 {
			get {
				return _rows[106]; // level_7_3
			}
		}
		public Lang level_7_4 {
			get {
				return _rows[107]; // level_7_4
			}
		}
		public Lang level_7_5 {
			get {
				return _rows[108]; // level_7_5
			}
		}
		public Lang level_7_6 {
			get {
				return _rows[109]; // level_7_6
			}
		}
		public Lang level_7_7 {
			get {
				return _rows[110]; // level_7_7
			}
		}
		public Lang level_7_8 {
			get {
				return _rows[111]; // level_7_8
			}
		}
		/// <summary>
		/// The last group of the first block starts at 56 + 8 × 7 = 112. level_8_8 at 119 is
		/// followed directly by level_101_1 at 120, with no gap between the blocks.
		/// </summary>
		public Lang level_8_1 {
			get {
				return _rows[112]; // level_8_1
			}
		}
		public Lang level_8_2 {
			get {
				return _rows[113]; // level_8_2
			}
		}
		public Lang level_8_3 {
			get {
				return _rows[114]; // level_8_3
			}
		}
		public Lang level_8_4 {
			get {
				return _rows[115]; // level_8_4
			}
		}
		public Lang level_8_5 {
			get {
				return _rows[116]; // level_8_5
			}
		}
		public Lang level_8_6 {
			get {
				return _rows[117]; // level_8_6
			}
		}
		public Lang level_8_7 {
			get {
				return _rows[118]; // level_8_7
			}
		}
		public Lang level_8_8 {
			get {
				return _rows[119]; // level_8_8
			}
		}
		/// <summary>
		/// Second level block: groups 101 to 108, eight rows each, from index 120. level_n_k is at
		/// 120 + 8(n - 101) + (k - 1); for level_105_3 that works out to 120 + 32 + 2 = 154. The
		/// block ends with level_108_8 at 183, and a second run of menu ids follows.
		/// </summary>
		public Lang level_101_1 {
			get {
				return _rows[120]; // level_101_1
			}
		}
		public Lang level_101_2 {
			get {
				return _rows[121]; // level_101_2
			}
		}
		public Lang level_101_3 {
			get {
				return _rows[122]; // level_101_3
			}
		}
		public Lang level_101_4 {
			get {
				return _rows[123]; // level_101_4
			}
		}
		public Lang level_101_5 {
			get {
				return _rows[124]; // level_101_5
			}
		}
		public Lang level_101_6 {
			get {
				return _rows[125]; // level_101_6
			}
		}
		public Lang level_101_7 {
			get {
				return _rows[126]; // level_101_7
			}
		}
		public Lang level_101_8 {
			get {
				return _rows[127]; // level_101_8
			}
		}
		public Lang level_102_1 {
			get {
				return _rows[128]; // level_102_1
			}
		}
		public Lang level_102_2 {
			get {
				return _rows[129]; // level_102_2
			}
		}
		public Lang level_102_3 {
			get {
				return _rows[130]; // level_102_3
			}
		}
		public Lang level_102_4 {
			get {
				return _rows[131]; // level_102_4
			}
		}
		public Lang level_102_5 {
			get {
				return _rows[132]; // level_102_5
			}
		}
		public Lang level_102_6 {
			get {
				return _rows[133]; // level_102_6
			}
		}
		public Lang level_102_7 {
			get {
				return _rows[134]; // level_102_7
			}
		}
		public Lang level_102_8 {
			get {
				return _rows[135]; // level_102_8
			}
		}
		public Lang level_103_1 {
			get {
				return _rows[136]; // level_103_1
			}
		}
		public Lang level_103_2 {
			get {
				return _rows[137]; // level_103_2
			}
		}
		public Lang level_103_3 {
			get {
				return _rows[138]; // level_103_3
			}
		}
		public Lang level_103_4 {
			get {
				return _rows[139]; // level_103_4
			}
		}
		public Lang level_103_5 {
			get {
				return _rows[140]; // level_103_5
			}
		}
		public Lang level_103_6 {
			get {
				return _rows[141]; // level_103_6
			}
		}
		public Lang level_103_7 {
			get {
				return _rows[142]; // level_103_7
			}
		}
		public Lang level_103_8 {
			get {
				return _rows[143]; // level_103_8
			}
		}
		public Lang level_104_1 {
			get {
				return _rows[144]; // level_104_1
			}
		}
		public Lang level_104_2 {
			get {
				return _rows[145]; // level_104_2
			}
		}
		public Lang level_104_3 {
			get {
				return _rows[146]; // level_104_3
			}
		}
		public Lang level_104_4 {
			get {
				return _rows[147]; // level_104_4
			}
		}
		public Lang level_104_5 {
			get {
				return _rows[148]; // level_104_5
			}
		}
		public Lang level_104_6 {
			get {
				return _rows[149]; // level_104_6
			}
		}
		public Lang level_104_7 {
			get {
				return _rows[150]; // level_104_7
			}
		}
		public Lang level_104_8 {
			get {
				return _rows[151]; // level_104_8
			}
		}
		public Lang level_105_1 {
			get {
				return _rows[152]; // level_105_1
			}
		}
		public Lang level_105_2 {
			get {
				return _rows[153]; // level_105_2
			}
		}
		public Lang level_105_3 {
			get {
				return _rows[154]; // level_105_3
			}
		}
		public Lang level_105_4 {
			get {
				return _rows[155]; // level_105_4
			}
		}
		public Lang level_105_5 {
			get {
				return _rows[156]; // level_105_5
			}
		}
		public Lang level_105_6 {
			get {
				return _rows[157]; // level_105_6
			}
		}
		public Lang level_105_7 {
			get {
				return _rows[158]; // level_105_7
			}
		}
		public Lang level_105_8 {
			get {
				return _rows[159]; // level_105_8
			}
		}
		public Lang level_106_1 {
			get {
				return _rows[160]; // level_106_1
			}
		}
		public Lang level_106_2 {
			get {
				return _rows[161]; // level_106_2
			}
		}
		public Lang level_106_3 {
			get {
				return _rows[162]; // level_106_3
			}
		}
		public Lang level_106_4 {
			get {
				return _rows[163]; // level_106_4
			}
		}
		public Lang level_106_5 {
			get {
				return _rows[164]; // level_106_5
			}
		}
		public Lang level_106_6 {
			get {
				return _rows[165]; // level_106_6
			}
		}
		public Lang level_106_7 {
			get {
				return _rows[166]; // level_106_7
			}
		}
		public Lang level_106_8 {
			get {
				return _rows[167]; // level_106_8
			}
		}
		public Lang level_107_1 {
			get {
				return _rows[168]; // level_107_1
			}
		}
		public Lang level_107_2 {
			get {
				return _rows[169]; // level_107_2
			}
		}
		public Lang level_107_3 {
			get {
				return _rows[170]; // level_107_3
			}
		}
		public Lang level_107_4 {
			get {
				return _rows[171]; // level_107_4
			}
		}
		public Lang level_107_5 {
			get {
				return _rows[172]; // level_107_5
			}
		}
		public Lang level_107_6 {
			get {
				return _rows[173]; // level_107_6
			}
		}
		public Lang level_107_7 {
			get {
				return _rows[174]; // level_107_7
			}
		}
		public Lang level_107_8 {
			get {
				return _rows[175]; // level_107_8
			}
		}
		public Lang level_108_1 {
			get {
				return _rows[176]; // level_108_1
			}
		}
		public Lang level_108_2 {
			get {
				return _rows[177]; // level_108_2
			}
		}
		public Lang level_108_3 {
			get {
				return _rows[178]; // level_108_3
			}
		}
		public Lang level_108_4 {
			get {
				return _rows[179]; // level_108_4
			}
		}
		public Lang level_108_5 {
			get {
				return _rows[180]; // level_108_5
			}
		}
		public Lang level_108_6 {
			get {
				return _rows[181]; // level_108_6
			}
		}
		public Lang level_108_7 {
			get {
				return _rows[182]; // level_108_7
			}
		}
		public Lang level_108_8 {
			get {
				return _rows[183]; // level_108_8
			}
		}
		/// <summary>
		/// Index 184 opens a run of menu rows in which play, options, quit, unlock, time, welcome
		/// and continue repeat ids from the first run. The string indexer returns the earliest
		/// match, so these suffixed getters are the way to reach the later copies by name. play01
		/// holds the same strings as play at 1.
		/// </summary>
		public Lang play01 {
			get {
				return _rows[184]; // play
			}
		}
		public Lang options01 {
			get {
				return _rows[185]; // options
			}
		}
		/// <summary>
		/// Row 186 repeats the id and strings of quit at 3. Of the three repeated rows that open
		/// this run, this is the last; the unique quitlevel follows at 187.
		/// </summary>
		public Lang quit01 {
			get {
				return _rows[186]; // quit
			}
		}
		/// <summary>
		/// From here to didyouknow at 219, every id is new except unlock at 194, time at 204,
		/// welcome at 205 and continue at 212. Each of those four has its own suffixed getter.
		/// </summary>
		public Lang quitlevel {
			get {
				return _rows[187]; // quitlevel
			}
		}
		public Lang quitmap {
			get {
				return _rows[188]; // quitmap
			}
		}
		public Lang victory {
			get {
				return _rows[189]; // victory
			}
		}
		/// <summary>
		/// msgboxok, msgboxyes and msgboxno at 190, 192 and 193, plus msgboxcancel at 210, are ids
		/// distinct from ok, yes, no and cancel at 25, 37, 38 and 26. Their texts overlap in some
		/// columns, but the rows are separate, so this["ok"] never returns row 190.
		/// </summary>
		public Lang msgboxok {
			get {
				return _rows[190]; // msgboxok
			}
		}
		public Lang quittext {
			get {
				return _rows[191]; // quittext
			}
		}
		public Lang msgboxyes {
			get {
				return _rows[192]; // msgboxyes
			}
		}
		public Lang msgboxno {
			get {
				return _rows[193]; // msgboxno
			}
		}
		/// <summary>
		/// Index 194 is the second "unlock" row, whose en text is "Open" rather than the "Unlock
		/// all puzzles" of row 16. This getter is how that wording is reached by name.
		/// </summary>
		public Lang unlock01 {
			get {
				return _rows[194]; // unlock
			}
		}
		public Lang close {
			get {
				return _rows[195]; // close
			}
		}
		public Lang soundvolume {
			get {
				return _rows[196]; // soundvolume
			}
		}
		public Lang musicvolume {
			get {
				return _rows[197]; // musicvolume
			}
		}
		public Lang fullscreen {
			get {
				return _rows[198]; // fullscreen
			}
		}
		public Lang customcursor {
			get {
				return _rows[199]; // customcursor
			}
		}
		public Lang profiles {
			get {
				return _rows[200]; // profiles
			}
		}
		/// <summary>
		/// Returns row 201, whose stored id is "new". The getter name does not match the id, so
		/// this["_new"] returns null while this["new"] finds this row.
		/// </summary>
		public Lang _new {
			get {
				return _rows[201]; // new
			}
		}
		public Lang delete {
			get {
				return _rows[202]; // delete
			}
		}
		/// <summary>
		/// Row 203 has the id "select". Like _new and _continue, the getter name carries a leading
		/// underscore that the stored id does not, so this["_select"] returns null while
		/// this["select"] finds this row.
		/// </summary>
		public Lang _select {
			get {
				return _rows[203]; // select
			}
		}
		/// <summary>
		/// Row 204 repeats the id "time" and the exact strings of row 20, so time and time01 give
		/// the same text from two different Lang objects.
		/// </summary>
		public Lang time01 {
			get {
				return _rows[204]; // time
			}
		}
		/// <summary>
		/// Row 205 repeats the id "welcome" and the strings of row 5. Besides this getter, it can
		/// be reached through the int indexer, enumeration, ToArray or Random, but never by id.
		/// </summary>
		public Lang welcome01 {
			get {
				return _rows[205]; // welcome
			}
		}
		/// <summary>
		/// Row 206 and changeprofile at 4 are separate ids. Their en text differs only by a
		/// trailing period, so an id lookup for one never returns the other.
		/// </summary>
		public Lang clickhereifnotyou {
			get {
				return _rows[206]; // clickhereifnotyou
			}
		}
		public Lang name {
			get {
				return _rows[207]; // name
			}
		}
		public Lang deleteprofile {
			get {
				return _rows[208]; // deleteprofile
			}
		}
		public Lang enterprofile {
			get {
				return _rows[209]; // enterprofile
			}
		}
		public Lang msgboxcancel {
			get {
				return _rows[210]; // msgboxcancel
			}
		}
		public Lang toomanyprofiles {
			get {
				return _rows[211]; // toomanyprofiles
			}
		}
		/// <summary>
		/// Row 212 is the second "continue" row. Its jp and fr cells differ from row 18, so this
		/// getter and _continue are not interchangeable for those two languages.
		/// </summary>
		public Lang _continue01 {
			get {
				return _rows[212]; // continue
			}
		}
		public Lang moreoptions {
			get {
				return _rows[213]; // moreoptions
			}
		}
		public Lang scoreprofile {
			get {
				return _rows[214]; // scoreprofile
			}
		}
		public Lang score {
			get {
				return _rows[215]; // score
			}
		}
		public Lang defaultplayer {
			get {
				return _rows[216]; // defaultplayer
			}
		}
		public Lang mainmenu {
			get {
				return _rows[217]; // mainmenu
			}
		}
		public Lang notenoughcoins {
			get {
				return _rows[218]; // notenoughcoins
			}
		}
		/// <summary>
		/// Index 219 closes the menu run. The next slot breaks the group pattern: the lone
		/// level_1000_1 sits at 220, before the paired rows start.
		/// </summary>
		public Lang didyouknow {
			get {
				return _rows[219]; // didyouknow
			}
		}
		/// <summary>
		/// The only row of group 1000, with text in all seven translation columns and no _desc
		/// partner. It sits between the menu rows and group 9, so moving it would shift every
		/// paired index that follows by one.
		/// </summary>
		public Lang level_1000_1 {
			get {
				return _rows[220]; // level_1000_1
			}
		}
		/// <summary>
		/// Start of the paired block for groups 9 to 16. Each entry is a title row immediately
		/// followed by its _desc row, with ten entries and therefore twenty rows per group. The
		/// title level_n_k is at 221 + 20(n - 9) + 2(k - 1), and its _desc row is one higher. For
		/// level_12_4 that is 221 + 60 + 6 = 287, with level_12_4_desc at 288.
		/// </summary>
		public Lang level_9_1 {
			get {
				return _rows[221]; // level_9_1
			}
		}
		/// <summary>
		/// Each _desc getter reads its title's index plus one, here 222 = 221 + 1. Inserting a
		/// title without its _desc row, or the reverse, breaks the alternation for every later
		/// pair.
		/// </summary>
		public Lang level_9_1_desc {
			get {
				return _rows[222]; // level_9_1_desc
			}
		}
		public Lang level_9_2 {
			get {
				return _rows[223]; // level_9_2
			}
		}
		public Lang level_9_2_desc {
			get {
				return _rows[224]; // level_9_2_desc
			}
		}
		public Lang level_9_3 {
			get {
				return _rows[225]; // level_9_3
			}
		}
		public Lang level_9_3_desc {
			get {
				return _rows[226]; // level_9_3_desc
			}
		}
		public Lang level_9_4 {
			get {
				return _rows[227]; // level_9_4
			}
		}
		public Lang level_9_4_desc {
			get {
				return _rows[228]; // level_9_4_desc
			}
		}
		public Lang level_9_5 {
			get {
				return _rows[229]; // level_9_5
			}
		}
		public Lang level_9_5_desc {
			get {
				return _rows[230]; // level_9_5_desc
			}
		}
		public Lang level_9_6 {
			get {
				return _rows[231]; // level_9_6
			}
		}
		public Lang level_9_6_desc {
			get {
				return _rows[232]; // level_9_6_desc
			}
		}
		public Lang level_9_7 {
			get {
				return _rows[233]; // level_9_7
			}
		}
		public Lang level_9_7_desc {
			get {
				return _rows[234]; // level_9_7_desc
			}
		}
		public Lang level_9_8 {
			get {
				return _rows[235]; // level_9_8
			}
		}
		public Lang level_9_8_desc {
			get {
				return _rows[236]; // level_9_8_desc
			}
		}
		public Lang level_9_9 {
			get {
				return _rows[237]; // level_9_9
			}
		}
		public Lang level_9_9_desc {
			get {
				return _rows[238]; // level_9_9_desc
			}
		}
		/// <summary>
		/// The tenth pair of a group sits at offsets 18 and 19 from the group start, here 239 and
		/// 240 for group 9. The next group begins at offset 20, which is 241.
		/// </summary>
		public Lang level_9_10 {
			get {
				return _rows[239]; // level_9_10
			}
		}
		public Lang level_9_10_desc {
			get {
				return _rows[240]; // level_9_10_desc
			}
		}
		/// <summary>
		/// Group 10 starts at 221 + 20 = 241. Each later group adds another 20, so the group starts
		/// run 241, 261, 281, 301, 321, 341 and 361.
		/// </summary>
		public Lang level_10_1 {
			get {
				return _rows[241]; // level_10_1
			}
		}
		public Lang level_10_1_desc {
			get {
				return _rows[242]; // level_10_1_desc
			}
		}
		public Lang level_10_2 {
			get {
				return _rows[243]; // level_10_2
			}
		}
		public Lang level_10_2_desc {
			get {
				return _rows[244]; // level_10_2_desc
			}
		}
		public Lang level_10_3 {
			get {
				return _rows[245]; // level_10_3
			}
		}
		public Lang level_10_3_desc {
			get {
				return _rows[246]; // level_10_3_desc
			}
		}
		public Lang level_10_4 {
			get {
				return _rows[247]; // level_10_4
			}
		}
		public Lang level_10_4_desc {
			get {
				return _rows[248]; // level_10_4_desc
			}
		}
		public Lang level_10_5 {
			get {
				return _rows[249]; // level_10_5
			}
		}
		public Lang level_10_5_desc {
			get {
				return _rows[250]; // level_10_5_desc
			}
		}
		public Lang level_10_6 {
			get {
				return _rows[251]; // level_10_6
			}
		}
		public Lang level_10_6_desc {
			get {
				return _rows[252]; // level_10_6_desc
			}
		}
		public Lang level_10_7 {
			get {
				return _rows[253]; // level_10_7
			}
		}
		public Lang level_10_7_desc {
			get {
				return _rows[254]; // level_10_7_desc
			}
		}
		public Lang level_10_8 {
			get {
				return _rows[255]; // level_10_8
			}
		}
		public Lang level_10_8_desc {
			get {
				return _rows[256]; // level_10_8_desc
			}
		}
		public Lang level_10_9 {
			get {
				return _rows[257]; // level_10_9
			}
		}
		public Lang level_10_9_desc {
			get {
				return _rows[258]; // level_10_9_desc
			}
		}
		public Lang level_10_10 {
			get {
				return _rows[259]; // level_10_10
			}
		}
		public Lang level_10_10_desc {
			get {
				return _rows[260]; // level_10_10_desc
			}
		}
		/// <summary>
		/// Group 11 starts at 261, and level_11_10_desc at 280 is its last row.
		/// </summary>
		public Lang level_11_1 {
			get {
				return _rows[261]; // level_11_1
			}
		}
		public Lang level_11_1_desc {
			get {
				return _rows[262]; // level_11_1_desc
			}
		}
		public Lang level_11_2 {
			get {
				return _rows[263]; // level_11_2
			}
		}
		public Lang level_11_2_desc {
			get {
				return _rows[264]; // level_11_2_desc
			}
		}
		public Lang level_11_3 {
			get {
				return _rows[265]; // level_11_3
			}
		}
		public Lang level_11_3_desc {
			get {
				return _rows[266]; // level_11_3_desc
			}
		}
		public Lang level_11_4 {
			get {
				return _rows[267]; // level_11_4
			}
		}
		public Lang level_11_4_desc {
			get {
				return _rows[268]; // level_11_4_desc
			}
		}
		public Lang level_11_5 {
			get {
				return _rows[269]; // level_11_5
			}
		}
		public Lang level_11_5_desc {
			get {
				return _rows[270]; // level_11_5_desc
			}
		}
		public Lang level_11_6 {
			get {
				return _rows[271]; // level_11_6
			}
		}
		public Lang level_11_6_desc {
			get {
				return _rows[272]; // level_11_6_desc
			}
		}
		public Lang level_11_7 {
			get {
				return _rows[273]; // level_11_7
			}
		}
		public Lang level_11_7_desc {
			get {
				return _rows[274]; // level_11_7_desc
			}
		}
		public Lang level_11_8 {
			get {
				return _rows[275]; // level_11_8
			}
		}
		public Lang level_11_8_desc {
			get {
				return _rows[276]; // level_11_8_desc
			}
		}
		public Lang level_11_9 {
			get {
				return _rows[277]; // level_11_9
			}
		}
		public Lang level_11_9_desc {
			get {
				return _rows[278]; // level_11_9_desc
			}
		}
		public Lang level_11_10 {
			get {
				return _rows[279]; // level_11_10
			}
		}
		public Lang level_11_10_desc {
			get {
				return _rows[280]; // level_11_10_desc
			}
		}
		/// <summary>
		/// Group 12 spans 281 to 300, with titles at 281, 283 and so on up to 299, each followed
		/// directly by its desc row.
		/// </summary>
		public Lang level_12_1 {
			get {
				return _rows[281]; // level_12_1
			}
		}
		public Lang level_12_1_desc {
			get {
				return _rows[282]; // level_12_1_desc
			}
		}
		public Lang level_12_2 {
			get {
				return _rows[283]; // level_12_2
			}
		}
		public Lang level_12_2_desc {
			get {
				return _rows[284]; // level_12_2_desc
			}
		}
		public Lang level_12_3 {
			get {
				return _rows[285]; // level_12_3
			}
		}
		public Lang level_12_3_desc {
			get {
				return _rows[286]; // level_12_3_desc
			}
		}
		public Lang level_12_4 {
			get {
				return _rows[287]; // level_12_4
			}
		}
		public Lang level_12_4_desc {
			get {
				return _rows[288]; // level_12_4_desc
			}
		}
		public Lang level_12_5 {
			get {
				return _rows[289]; // level_12_5
			}
		}
		public Lang level_12_5_desc {
			get {
				return _rows[290]; // level_12_5_desc
			}
		}
		public Lang level_12_6 {
			get {
				return _rows[291]; // level_12_6
			}
		}
		public Lang level_12_6_desc {
			get {
				return _rows[292]; // level_12_6_desc
			}
		}
		public Lang level_12_7 {
			get {
				return _rows[293]; // level_12_7
			}
		}
		public Lang level_12_7_desc {
			get {
				return _rows[294]; // level_12_7_desc
			}
		}
		public Lang level_12_8 {
			get {
				return _rows[295]; // level_12_8
			}
		}
		public Lang level_12_8_desc {
			get {
				return _rows[296]; // level_12_8_desc
			}
		}
		public Lang level_12_9 {
			get {
				return _rows[297]; // level_12_9
			}
		}
		public Lang level_12_9_desc {
			get {
				return _rows[298]; // level_12_9_desc
			}
		}
		public Lang level_12_10 {
			get {
				return _rows[299]; // level_12_10
			}
		}
		public Lang level_12_10_desc {
			get {
				return _rows[300]; // level_12_10_desc
			}
		}
		/// <summary>
		/// Group 13 spans 301 to 320. As a worked check, level_13_9 is at 221 + 80 + 16 = 317,
		/// matching its getter.
		/// </summary>
		public Lang level_13_1 {
			get {
				return _rows[301]; // level_13_1
			}
		}
		public Lang level_13_1_desc {
			get {
				return _rows[302]; // level_13_1_desc
			}
		}
		public Lang level_13_2 {
			get {
				return _rows[303]; // level_13_2
			}
		}
		public Lang level_13_2_desc {
			get {
				return _rows[304]; // level_13_2_desc
			}
		}
		public Lang level_13_3 {
			get {
				return _rows[305]; // level_13_3
			}
		}
		public Lang level_13_3_desc {
			get {
				return _rows[306]; // level_13_3_desc
			}
		}
		public Lang level_13_4 {
			get {
				return _rows[307]; // level_13_4
			}
		}
		public Lang level_13_4_desc {
			get {
				return _rows[308]; // level_13_4_desc
			}
		}
		public Lang level_13_5 {
			get {
				return _rows[309]; // level_13_5
			}
		}
		public Lang level_13_5_desc {
			get {
				return _rows[310]; // level_13_5_desc
			}
		}
		public Lang level_13_6 {
			get {
				return _rows[311]; // level_13_6
			}
		}
		public Lang level_13_6_desc {
			get {
				return _rows[312]; // level_13_6_desc
			}
		}
		public Lang level_13_7 {
			get {
				return _rows[313]; // level_13_7
			}
		}
		public Lang level_13_7_desc {
			get {
				return _rows[314]; // level_13_7_desc
			}
		}
		public Lang level_13_8 {
			get {
				return _rows[315]; // level_13_8
			}
		}
		public Lang level_13_8_desc {
			get {
				return _rows[316]; // level_13_8_desc
			}
		}
		public Lang level_13_9 {
			get {
				return _rows[317]; // level_13_9
			}
		}
		public Lang level_13_9_desc {
			get {
				return _rows[318]; // level_13_9_desc
			}
		}
		public Lang level_13_10 {
			get {
				return _rows[319]; // level_13_10
			}
		}
		public Lang level_13_10_desc {
			get {
				return _rows[320]; // level_13_10_desc
			}
		}
		/// <summary>
		/// Group 14 spans 321 to 340. For example, level_14_6 resolves to 221 + 100 + 10 = 331.
		/// </summary>
		public Lang level_14_1 {
			get {
				return _rows[321]; // level_14_1
			}
		}
		public Lang level_14_1_desc {
			get {
				return _rows[322]; // level_14_1_desc
			}
		}
		public Lang level_14_2 {
			get {
				return _rows[323]; // level_14_2
			}
		}
		public Lang level_14_2_desc {
			get {
				return _rows[324]; // level_14_2_desc
			}
		}
		public Lang level_14_3 {
			get {
				return _rows[325]; // level_14_3
			}
		}
		public Lang level_14_3_desc {
			get {
				return _rows[326]; // level_14_3_desc
			}
		}
		public Lang level_14_4 {
			get {
				return _rows[327]; // level_14_4
			}
		}
		public Lang level_14_4_desc {
			get {
				return _rows[328]; // level_14_4_desc
			}
		}
		public Lang level_14_5 {
			get {
				return _rows[329]; // level_14_5
			}
		}
		public Lang level_14_5_desc {
			get {
				return _rows[330]; // level_14_5_desc
			}
		}
		public Lang level_14_6 {
			get {
				return _rows[331]; // level_14_6
			}
		}
		public Lang level_14_6_desc {
			get {
				return _rows[332]; // level_14_6_desc
			}
		}
		public Lang level_14_7 {
			get {
				return _rows[333]; // level_14_7
			}
		}
		public Lang level_14_7_desc {
			get {
				return _rows[334]; // level_14_7_desc
			}
		}
		public Lang level_14_8 {
			get {
				return _rows[335]; // level_14_8
			}
		}
		public Lang level_14_8_desc {
			get {
				return _rows[336]; // level_14_8_desc
			}
		}
		public Lang level_14_9 {
			get {
				return _rows[337]; // level_14_9
			}
		}
		public Lang level_14_9_desc {
			get {
				return _rows[338]; // level_14_9_desc
			}
		}
		public Lang level_14_10 {
			get {
				return _rows[339]; // level_14_10
			}
		}
		public Lang level_14_10_desc {
			get {
				return _rows[340]; // level_14_10_desc
			}
		}
		/// <summary>
		/// Group 15 spans 341 to 360. For example, level_15_10_desc is 221 + 120 + 18 + 1 = 360.
		/// </summary>
		public Lang level_15_1 {
			get {
				return _rows[341]; // level_15_1
			}
		}
		public Lang level_15_1_desc {
			get {
				return _rows[342]; // level_15_1_desc
			}
		}
		public Lang level_15_2 {
			get {
				return _rows[343]; // level_15_2
			}
		}
		public Lang level_15_2_desc {
			get {
				return _rows[344]; // level_15_2_desc
			}
		}
		public Lang level_15_3 {
			get {
				return _rows[345]; // level_15_3
			}
		}
		public Lang level_15_3_desc {
			get {
				return _rows[346]; // level_15_3_desc
			}
		}
		public Lang level_15_4 {
			get {
				return _rows[347]; // level_15_4
			}
		}
		public Lang level_15_4_desc {
			get {
				return _rows[348]; // level_15_4_desc
			}
		}
		public Lang level_15_5 {
			get {
				return _rows[349]; // level_15_5
			}
		}
		public Lang level_15_5_desc {
			get {
				return _rows[350]; // level_15_5_desc
			}
		}
		public Lang level_15_6 {
			get {
				return _rows[351]; // level_15_6
			}
		}
		public Lang level_15_6_desc {
			get {
				return _rows[352]; // level_15_6_desc
			}
		}
		public Lang level_15_7 {
			get {
				return _rows[353]; // level_15_7
			}
		}
		public Lang level_15_7_desc {
			get {
				return _rows[354]; // level_15_7_desc
			}
		}
		public Lang level_15_8 {
			get {
				return _rows[355]; // level_15_8
			}
		}
		public Lang level_15_8_desc {
			get {
				return _rows[356]; // level_15_8_desc
			}
		}
		public Lang level_15_9 {
			get {
				return _rows[357]; // level_15_9
			}
		}
		public Lang level_15_9_desc {
			get {
				return _rows[358]; // level_15_9_desc
			}
		}
		public Lang level_15_10 {
			get {
				return _rows[359]; // level_15_10
			}
		}
		public Lang level_15_10_desc {
			get {
				return _rows[360]; // level_15_10_desc
			}
		}
		/// <summary>
		/// Group 16, at 361 to 380, is the last paired group. Its final desc row at 380 is followed
		/// directly by the unpaired group 17.
		/// </summary>
		public Lang level_16_1 {
			get {
				return _rows[361]; // level_16_1
			}
		}
		public Lang level_16_1_desc {
			get {
				return _rows[362]; // level_16_1_desc
			}
		}
		public Lang level_16_2 {
			get {
				return _rows[363]; // level_16_2
			}
		}
		public Lang level_16_2_desc {
			get {
				return _rows[364]; // level_16_2_desc
			}
		}
		public Lang level_16_3 {
			get {
				return _rows[365]; // level_16_3
			}
		}
		public Lang level_16_3_desc {
			get {
				return _rows[366]; // level_16_3_desc
			}
		}
		public Lang level_16_4 {
			get {
				return _rows[367]; // level_16_4
			}
		}
		public Lang level_16_4_desc {
			get {
				return _rows[368]; // level_16_4_desc
			}
		}
		public Lang level_16_5 {
			get {
				return _rows[369]; // level_16_5
			}
		}
		public Lang level_16_5_desc {
			get {
				return _rows[370]; // level_16_5_desc
			}
		}
		public Lang level_16_6 {
			get {
				return _rows[371]; // level_16_6
			}
		}
		public Lang level_16_6_desc {
			get {
				return _rows[372]; // level_16_6_desc
			}
		}
		public Lang level_16_7 {
			get {
				return _rows[373]; // level_16_7
			}
		}
		public Lang level_16_7_desc {
			get {
				return _rows[374]; // level_16_7_desc
			}
		}
		public Lang level_16_8 {
			get {
				return _rows[375]; // level_16_8
			}
		}
		public Lang level_16_8_desc {
			get {
				return _rows[376]; // level_16_8_desc
			}
		}
		public Lang level_16_9 {
			get {
				return _rows[377]; // level_16_9
			}
		}
		public Lang level_16_9_desc {
			get {
				return _rows[378]; // level_16_9_desc
			}
		}
		public Lang level_16_10 {
			get {
				return _rows[379]; // level_16_10
			}
		}
		public Lang level_16_10_desc {
			get {
				return _rows[380]; // level_16_10_desc
			}
		}
		/// <summary>
		/// Last block: group 17 has eight title rows and no _desc rows, at indexes 381 to 388, so
		/// level_17_k is at 380 + k. Row 388 is the final slot of the 389-element array. A row
		/// appended after it in Init would need a new getter at 389.
		/// </summary>
		public Lang level_17_1 {
			get {
				return _rows[381]; // level_17_1
			}
		}
		public Lang level_17_2 {
			get {
				return _rows[382]; // level_17_2
			}
		}
		public Lang level_17_3 {
			get {
				return _rows[383]; // level_17_3
			}
		}
		public Lang level_17_4 {
			get {
				return _rows[384]; // level_17_4
			}
		}
		public Lang level_17_5 {
			get {
				return _rows[385]; // level_17_5
			}
		}
		public Lang level_17_6 {
			get {
				return _rows[386]; // level_17_6
			}
		}
		public Lang level_17_7 {
			get {
				return _rows[387]; // level_17_7
			}
		}
		/// <summary>
		/// Highest fixed index any getter uses. It equals Length - 1 only while Init builds exactly
		/// 389 rows.
		/// </summary>
		public Lang level_17_8 {
			get {
				return _rows[388]; // level_17_8
			}
		}

		/// <summary>
		/// Walks the owning sheet's rows by position for foreach. Because it is nested inside
		/// SheetLang, it can read the private _rows field directly. It keeps only a cursor and
		/// never takes a snapshot of the rows, so each step indexes whatever array the sheet holds
		/// at that moment.
		/// </summary>
		private class SheetEnumerator : IEnumerator
		{
			/// <summary>
			/// The sheet passed to the constructor. It is read on every MoveNext and every Current,
			/// so the walk follows that sheet's current array.
			/// </summary>
			private SheetLang t;
			/// <summary>
			/// Cursor that starts one before the first row, so the first MoveNext moves it onto
			/// index 0. Reset restores this starting value.
			/// </summary>
			private int idx = -1;
			/// <summary>
			/// Stores the sheet without touching its rows, so an enumerator can be created before
			/// Init; rows are read only once the loop steps.
			/// </summary>
			public SheetEnumerator (SheetLang t) {
				this.t = t;
			}
			/// <summary>
			/// Advances while a next slot exists. With 389 rows the cursor goes 0, 1, and so on up
			/// to 388, giving 389 true results, and the call after that returns false. Once it has
			/// returned false, the cursor stays on the last index and further calls keep returning
			/// false without moving.
			/// </summary>
			public bool MoveNext () {
				// Compares against Length - 1 so the cursor is only incremented onto valid
				// indexes. On an empty array the test is -1 < -1, which is false, so the first
				// call ends the loop at once. Length is read fresh on every call, so the bound
				// always reflects the array the sheet holds now.
				if (idx < t._rows.Length-1) {
					// Incrementing before returning true is what makes Current point at the row
					// just reached, which is index 0 after the first call.
					idx++;
					return true;
				}
				return false;
			}
			/// <summary>
			/// Puts the cursor back before the first row, so the next MoveNext starts again at
			/// index 0. It does not run Init or reload the rows.
			/// </summary>
			public void Reset () { idx = -1; }
			/// <summary>
			/// Typed as object, as the non-generic IEnumerator requires, so a foreach loop declared
			/// with Lang casts each value back.
			/// </summary>
			public object Current {
				// Indexes the array directly, so reading Current before the first MoveNext, with
				// the cursor at -1, throws IndexOutOfRangeException. After MoveNext has returned
				// false, it still yields the last row, because the cursor stays on 388. Before
				// Init, every step yields null.
				get { return t._rows[idx]; }
			}
		}
	}
}
