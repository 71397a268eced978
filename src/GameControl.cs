/*
 * Keeps a top-three high-score table, with scores a, b, c and names a2, b2, c2, ranks the current
 * Scores.score and NamePlayer.nameplayer into it, and stores it in highscores.dat under
 * persistentDataPath. Start publishes the instance through the static control field, fills
 * placeholder names and then calls Load, so a valid file replaces the placeholders. Save ranks
 * first and writes second, and Load reads the fields in the order Save writes them.
 */
using UnityEngine;
using System.IO;

public class GameControl : MonoBehaviour {
	
	public static GameControl control;

	public int a, b, c;
	int n, n2;
	public string a2, b2, c2;
	/// <summary>
	/// The first insertion in Save clears this and nothing here sets it back, so later Save calls
	/// on the same instance only rewrite the file.
	/// </summary>
	bool opera = true;

	const int saveFormat = 0x48535631;

	// Use this for initialization
	void Start () {
		Screen.fullScreen = true;
		Time.timeScale = 1;
		control = this;
		a2 = "_ _ _";
		b2 = "_ _ _";
		c2 = "_ _ _";
		Load();
	}
	
	// Update is called once per frame
	void Update () {
	
	}	
	public void Save()
	{
		// n2 counts the filled slots: at 0 the score takes slot a, at 1 it is compared with a, and
		// at 2 the full three-way ranking runs.
		if(n2 == 0 && opera == true)
		{
			a = Scores.score;
			n2++;
			opera = false;
			a2 = NamePlayer.nameplayer;
		}
		if(n2 == 1 && opera == true)
		{
			n2++;
			opera = false;
			if(Scores.score > a && n == 0)
			{
				n++;
				b = a;
				b2 = a2;
			}
			if(n == 1)
			{
				n++;
				a = Scores.score;
				a2 = NamePlayer.nameplayer;
			}
			if(Scores.score <= a && n == 0)
			{
				b = Scores.score;
				b2 = NamePlayer.nameplayer;
			}
		}
		// Example: with a=500, b=300, c=100 and a score of 400, the b-to-c shift runs (n becomes
		// 1), then b takes 400 (n becomes 2), giving 500, 400, 300. n makes each slot shift before
		// it is overwritten.
		if(Scores.score > c && opera == true && n2 == 2)
		{
			opera = false;
			if(Scores.score > a && n == 0)
			{
				n++;
				c = b;
				c2 = b2;
			}
			if(Scores.score > a && n == 1)
			{
				n++;
				b = a;
				b2 = a2;
			}
			if(Scores.score > a && n == 2)
			{
				n++;
				a = Scores.score;
				a2 = NamePlayer.nameplayer;
			}
			if(Scores.score > b && Scores.score <= a && n == 0)
			{
				n++;
				c = b;
				c2 = b2;
			}
			if(Scores.score > b && Scores.score <= a && n == 1)
			{
				n++;
				b = Scores.score;
				b2 = NamePlayer.nameplayer;
			}
			if(Scores.score > c && Scores.score <= b && n == 0)
			{
				n++;
				c = Scores.score;
				c2 = NamePlayer.nameplayer;
			}
		}
		// File.Create replaces any earlier file. The layout is a header int, three ints, three
		// length-prefixed strings, then n2; n and opera are not stored.
		FileStream file = File.Create(Application.persistentDataPath + "/highscores.dat");
		PlayerData data = new PlayerData();
		data.a = a;
		data.b = b;
		data.c = c;
		data.a2 = a2;
		data.b2 = b2;
		data.c2 = c2;
		data.n2 = n2;
		BinaryWriter writer = new BinaryWriter(file);
		writer.Write(saveFormat);
		writer.Write(data.a);
		writer.Write(data.b);
		writer.Write(data.c);
		writer.Write(data.a2 ?? string.Empty);
		writer.Write(data.b2 ?? string.Empty);
		writer.Write(data.c2 ?? string.Empty);
		writer.Write(data.n2);
		writer.Close();
	}
	public void Load()
	{
		if(File.Exists(Application.persistentDataPath + "/highscores.dat"))
		{
			FileStream file = File.Open(Application.persistentDataPath + "/highscores.dat",FileMode.Open);
			BinaryReader reader = new BinaryReader(file);
			PlayerData data = new PlayerData();
			bool loaded = false;
			try
			{
				// A file with another header leaves every field as it was. A truncated file raises
				// EndOfStreamException, an IOException, so it is also ignored.
				if(reader.ReadInt32() == saveFormat)
				{
					data.a = reader.ReadInt32();
					data.b = reader.ReadInt32();
					data.c = reader.ReadInt32();
					data.a2 = reader.ReadString();
					data.b2 = reader.ReadString();
					data.c2 = reader.ReadString();
					data.n2 = reader.ReadInt32();
					loaded = true;
				}
			}
			catch(IOException)
			{
				loaded = false;
			}
			reader.Close();
			
			if(loaded)
			{
				a = data.a;
				b = data.b;
				c = data.c;
				a2 = data.a2;
				b2 = data.b2;
				c2 = data.c2;
				n2 = data.n2;
			}
		}
	}

}
