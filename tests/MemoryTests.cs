/*
 * Plays the memory game end to end: Start runs the program's constructor on a background STA
 * thread, waits for its two forms, then keeps the game form, the splash form, the tiles sorted row
 * by row and the face-down picture. Every read and click goes through On, which queues it on the
 * program's thread with the game form's BeginInvoke and waits. Dispose closes the main form so
 * that thread ends.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dbasic;
using Xunit;

/// <summary>
/// Each test starts the program as its Main does, on a thread of its own, and plays it through
/// what the forms show and through the controls' own events.
/// </summary>
public class MemoryTests : IDisposable {
	b4p program;
	Thread thread;
	Form game, splash;
	PictureBox[] tiles;
	Color back;

	void Start() {
		thread = new Thread(() => program = new b4p(new String[0]));
		thread.SetApartmentState(ApartmentState.STA);
		thread.IsBackground = true;
		thread.Start();
		// Both forms need a handle before they are looked up by title and before BeginInvoke can
		// queue work on them.
		Wait(() => Application.OpenForms.Cast<Form>().Count(f => f.Visible && f.IsHandleCreated) == 2);
		game = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Memory");
		splash = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Version 1.0");
		tiles = On(() => game.Controls.OfType<PictureBox>().OrderBy(t => t.Top).ThenBy(t => t.Left).ToArray());
		// Tile 0 is read before any click, so this is the face-down picture.
		back = Face(0);
	}

	public void Dispose() {
		// game stays null where Start timed out, and the thread is already gone after Exit.
		if (game != null && thread.IsAlive) {
			game.BeginInvoke(new Action(game.Close));
			thread.Join(10000);
		}
	}

	static void Wait(Func<Boolean> done) {
		// 500 tries of 20 ms give about ten seconds.
		for (int i = 0; !done(); i++) {
			Assert.True(i < 500, "timed out");
			Thread.Sleep(20);
		}
	}

	/// <summary>
	/// Runs f on the program's thread, and fails where the program does not answer, as behind
	/// an error dialog.
	/// </summary>
	T On<T>(Func<T> f) {
		IAsyncResult call = game.BeginInvoke(f);
		Assert.True(call.AsyncWaitHandle.WaitOne(10000), "the program did not answer");
		return (T) game.EndInvoke(call);
	}

	void On(Action a) {
		On(() => {a(); return 0;});
	}

	void Click(Control c) {
		// OnClick is protected, so it is invoked through reflection; it raises Click as a tap
		// would, which is the event that AddRunTimeEvent connects to the program's sub.
		MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
		On(() => onClick.Invoke(c, new Object[] {EventArgs.Empty}));
	}

	void Menu(String text) {
		On(() => game.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == text).PerformClick());
	}

	Color Face(int tile) {
		// The pixel at 48, 48 stands for the whole picture: tiles are compared by this one colour.
		return On(() => ((Bitmap) tiles[tile].Image).GetPixel(48, 48));
	}

	String Counter(String what) {
		return On(() => game.Controls.OfType<Label>().Single(l => l.Text.StartsWith(what)).Text);
	}

	/// <summary>
	/// Clicks the tiles from "from" on in order, so that each two make a move, and returns the
	/// picture that each shows when clicked.
	/// </summary>
	Color[] Reveal(Color[] faces, int from) {
		for (int i = from; i < tiles.Length; i++) {
			Click(tiles[i]);
			faces[i] = Face(i);
		}
		return faces;
	}

	[Fact]
	public void StartShowsTheSplashOverAFaceDownBoard() {
		Start();
		Assert.Equal(2, On(() => Application.OpenForms.Count));
		Assert.NotNull(On(() => splash.Controls.OfType<PictureBox>().Single().Image));
		Assert.All(On(() => splash.Controls.OfType<Label>().ToArray()), l => Assert.Equal(ContentAlignment.MiddleCenter, l.TextAlign));
		Assert.Equal(16, tiles.Length);
		Assert.All(Enumerable.Range(0, tiles.Length), i => Assert.Equal(back, Face(i)));
		Assert.Equal("Moves: 0", Counter("Moves"));
		Assert.Equal("Found: 0", Counter("Found"));
		Assert.Equal(new[] {"Restart", "Exit"}, On(() => game.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray()));
	}

	[Fact]
	public void TappingTheSplashLeavesTheBoard() {
		Start();
		Click(splash.Controls.OfType<PictureBox>().Single());
		Assert.False(On(() => splash.Visible));
		Assert.True(On(() => game.Visible));
	}

	[Fact]
	public void AMoveShowsTwoTilesAndAPairStaysWhileAMissTurnsBack() {
		Start();
		Color[] faces = new Color[tiles.Length];
		Click(tiles[0]);
		Click(tiles[0]);
		Assert.Equal("Moves: 0", Counter("Moves"));
		Click(tiles[1]);
		Assert.Equal("Moves: 1", Counter("Moves"));
		Assert.NotEqual(back, Face(0));
		Assert.NotEqual(back, Face(1));
		faces[0] = Face(0);
		faces[1] = Face(1);
		Reveal(faces, 2);
		// Reveal pairs tiles 2k and 2k+1 in one move, so i ^ 1 is the other tile of i's move (5 ^
		// 1 = 4). Tiles whose partner shows another picture were missed and are still in play.
		int[] open = Enumerable.Range(0, tiles.Length).Where(i => faces[i] != faces[i ^ 1]).ToArray();
		// With 6 open tiles, 3 pairs remain, so found is 8 - 3 = 5.
		int found = 8 - open.Length / 2;
		// A move never begins on tile 15, the tile clicked last.
		int a = open.First(i => i != 15);
		int b = open.First(i => faces[i] != faces[a]);
		int c = open.First(i => i != a && faces[i] == faces[a]);
		Click(tiles[a]);
		Click(tiles[b]);
		// 1 move for tiles 0 and 1, 7 in Reveal and 1 for a and b make 9.
		Assert.Equal("Moves: 9", Counter("Moves"));
		Assert.Equal("Found: " + found, Counter("Found"));
		// Starting the next move turns the missed a and b face down.
		Click(tiles[c]);
		Assert.Equal(back, Face(a));
		Assert.Equal(back, Face(b));
		Click(tiles[a]);
		Assert.Equal("Found: " + (found + 1), Counter("Found"));
		// c already shows, so clicking it again adds no move, as tile 0 did.
		Click(tiles[c]);
		Assert.Equal("Moves: 10", Counter("Moves"));
		Click(tiles[b]);
		Assert.Equal(faces[a], Face(a));
		Assert.Equal(faces[a], Face(c));
	}

	[Fact]
	public void AllEightPairsFoundEndTheGame() {
		Start();
		Color[] faces = Reveal(new Color[tiles.Length], 0);
		int last = 15;
		// Grouping the open tiles by picture gives the two tiles of each pair.
		foreach (var pair in Enumerable.Range(0, tiles.Length).Where(i => faces[i] != faces[i ^ 1]).GroupBy(i => faces[i])) {
			int first = pair.First(i => i != last);
			last = pair.Single(i => i != first);
			Click(tiles[first]);
			Click(tiles[last]);
		}
		Assert.Equal("Found: All!", Counter("Found"));
	}

	[Fact]
	public void RestartDealsAFreshBoardBehindTheSplash() {
		Start();
		Click(splash.Controls.OfType<PictureBox>().Single());
		Click(tiles[0]);
		Click(tiles[1]);
		Menu("Restart");
		Assert.Equal("Moves: 0", Counter("Moves"));
		Assert.Equal("Found: 0", Counter("Found"));
		Assert.All(Enumerable.Range(0, tiles.Length), i => Assert.Equal(back, Face(i)));
		Assert.True(On(() => splash.Visible));
	}

	[Fact]
	public void ExitEndsTheProgramAndReleasesItsControls() {
		Start();
		Menu("Exit");
		// Closing the main form ends its message loop, so the thread finishes.
		Assert.True(thread.Join(10000));
		Assert.Empty(program.htControls);
	}
}
