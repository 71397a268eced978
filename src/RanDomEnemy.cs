/*
 * Runs the enemy spawning for one level as a scripted timeline. Start reads the static lv to start
 * one of three long coroutines, and while the static ads is still 0 it also initialises Chartboost
 * and shows an interstitial. Each level coroutine is a fixed run of WaitForSeconds pauses that
 * calls small spawn helpers, and each helper instantiates one assigned prefab at hard-coded or
 * Random.Range coordinates. Steady streams come from InvokeRepeating on helper names and are
 * stopped with CancelInvoke, while timed bursts run as nested coroutines beside the timeline.
 * Between sections the timeline clears Player.danbool, shows another interstitial, places the
 * stage prefab and sets Player.danbool again, and every level reaches a boss prefab near its end.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every public GameObject field is a prefab or object assigned in the Inspector. If a field is
/// left unassigned, the matching Instantiate call throws when the timeline reaches it, and that
/// exception ends the running level coroutine at that point.
/// </summary>
public class RanDomEnemy : MonoBehaviour {
    /// <summary>
    /// Spawned by three helpers that differ only in the lower bound of the random y range:
    /// diabay1operar, diabay1operart1 and diabay1operart2.
    /// </summary>
    public GameObject diabay1opera;

    /// <summary>
    /// Spawned by tenlua1r, tenlua1rt1 and tenlua1rt2 with a fixed rotation of Euler(-90, -90, 0)
    /// rather than the prefab's own rotation.
    /// </summary>
    public GameObject tenlua1;

    /// <summary>
    /// Each of these is placed at the fixed point (25, 0, 0) by its own helper. diabay2random and
    /// diabay3random are also paired at y -5 and y 5 by the two UpDown helpers.
    /// </summary>
    public GameObject diabay2random;
    public GameObject diabay3random;
    public GameObject diabay4random;

    /// <summary>
    /// These have separate fixed spawn points: tenlua21 at the world origin, tenlua22 at x 25, and
    /// tenlua23 at an x chosen from ScreenAndroid.screen.
    /// </summary>
    public GameObject tenlua21;
    public GameObject tenlua22;
    public GameObject tenlua23;

    /// <summary>
    /// tenlua11 spawns at the origin and tenlua12 at (25, 0, 0), one instance per call.
    /// </summary>
    public GameObject tenlua11;
    public GameObject tenlua12;

    /// <summary>
    /// The qv1 prefabs are placed far above or below the usual spawn band, with y from about ±17 to
    /// ±23 at x 10 or 15, mostly by the staggered qv1 coroutines.
    /// </summary>
    public GameObject qv1up;
    public GameObject qv1down;
    public GameObject qv1down2;
    public GameObject qv1mid;

    /// <summary>
    /// Spawned at y 21.5, -21.5 and 16.5. The up and down pieces are released 1.8 seconds apart by
    /// qv12r2up or qv12r2down.
    /// </summary>
    public GameObject qv12up;
    public GameObject qv12down;
    public GameObject qv12mid;

    /// <summary>
    /// Same layout as the qv12 set, with qv2up and qv2down at y ±20.5 and qv2mid at 15.5.
    /// </summary>
    public GameObject qv2up;
    public GameObject qv2down;
    public GameObject qv2mid;


    /// <summary>
    /// Four corner spawns at x -27 or 31 and y ±22. Each keeps the rotation stored on its prefab.
    /// </summary>
    public GameObject qv3leftdown;
    public GameObject qv3leftup;
    public GameObject qv3rightdown;
    public GameObject qv3rightup;

    /// <summary>
    /// Spawned every 0.8 seconds by qv4r at x 25, with a random y between -5 and 5.
    /// </summary>
    public GameObject qv4;

    /// <summary>
    /// Placed at x 0, with qv5up at y 17 and qv5down at y -17.
    /// </summary>
    public GameObject qv5up;
    public GameObject qv5down;

    /// <summary>
    /// qv6 is always spawned as a mirrored pair at y ±8.5 from x -27. qv62 is spawned one at a time
    /// at x -28.
    /// </summary>
    public GameObject qv6;
    public GameObject qv62;

    /// <summary>
    /// Spawned four times at rising heights by qv7r.
    /// </summary>
    public GameObject qv7;

    /// <summary>
    /// None of the qv8, qv82 and qv83 prefabs has a helper. The level coroutines instantiate them
    /// inline, the left pieces at x -27 and the right pieces at x 27, with the height given at each
    /// call.
    /// </summary>
    public GameObject qv8left;
    public GameObject qv8right;

    public GameObject qv82left;
    public GameObject qv82right;
    public GameObject qv83left;
    public GameObject qv83right;

    /// <summary>
    /// Spawned at x 0 with y of ±15 or ±16, except in qv9r4, which also uses x 8 and 4.
    /// </summary>
    public GameObject qv9;


    /// <summary>
    /// Spawned at x 25 with a random y above 7 or below -7, keeping the prefab's rotation.
    /// </summary>
    public GameObject tenlua3up;
    public GameObject tenlua3down;

    /// <summary>
    /// All four enter at x 32 on the same y of -8.9. The two carnong prefabs use z 1 and the others
    /// use z 0, and each keeps its prefab rotation.
    /// </summary>
    public GameObject carnong1;
    public GameObject carnong2;
    public GameObject cart1;
    public GameObject carwhite;

    /// <summary>
    /// Both boats come in from the left, at x -27 and x -30.
    /// </summary>
    public GameObject thuyen1;
    public GameObject thuyen2;

    /// <summary>
    /// bongbongr chooses between these, picking bongbong1 about twice as often as bongbong2.
    /// </summary>
    public GameObject bongbong1;
    public GameObject bongbong2;

    /// <summary>
    /// boss1fake and duongray are placed during the last break before the lv1 boss section, and
    /// boss1 is the final spawn of lv1.
    /// </summary>
    public GameObject boss1;
    public GameObject boss1fake;

    public GameObject duongray;

    /// <summary>
    /// Final spawn of the lv2 timeline, at (-20, 20, 0).
    /// </summary>
    public GameObject boss2;

    /// <summary>
    /// boss3 is spawned at (9, -20, 0) in lv3. stage is always instantiated at (0.5, 0.5, 0), once
    /// at the start of every section of every level.
    /// </summary>
    public GameObject boss3;
    public GameObject stage;


    /// <summary>
    /// Static, so its value outlives this component and is read again by every Start. Values 1, 2
    /// and 3 each select a timeline, and any other value starts none. This class never changes it
    /// from 1.
    /// </summary>
    public static int lv = 1;
    /// <summary>
    /// Static gate for the one-time interstitial in Start. It is 0 until the first Start, and this
    /// class only ever sets it to 1.
    /// </summary>
    public static int ads;

    /// <summary>
    /// The level coroutine is started before the ad check. StartCoroutine runs a coroutine up to
    /// its first yield at once, so with lv 1 Player.danbool is already true before Chartboost is
    /// called, while lv2 and lv3 yield before doing anything.
    /// </summary>
    void Start()
    {
        // The three checks are separate ifs, but lv holds a single value, so at most one timeline
        // starts.
        if (lv == 1)
        {
            StartCoroutine(lv1());
        }
        if (lv == 2)
        {
            StartCoroutine(lv2());

        }
        if (lv == 3)
        {
            StartCoroutine(lv3());
        }
        // Runs at most once per process as far as this class goes, because ads is set to 1 before
        // the SDK calls. A later Start with lv 2 or 3 still shows an interstitial one second into
        // its own timeline.
        if (ads == 0)
        {
            ads = 1;
            // Also sets AdsChartBoost.ads to 1.
            AdsChartBoost.ads = 1;
            // Initialises Chartboost and requests an interstitial for the default location. The
            // level coroutines repeat this same pair of calls at their section breaks.
            ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
            ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        }
      

    }

    // Update is called once per frame
    void Update () {
	}

    /// <summary>
    /// x is drawn from 24.5–29.5 with z fixed at -1.85, and y from -10.8 to 5, both ends inclusive
    /// for the float overload of Random.Range. The method is called by name through
    /// InvokeRepeating, so renaming it breaks those strings at run time, not at compile time.
    /// </summary>
    void diabay1operar()
    {
        Instantiate(diabay1opera, new Vector3(Random.Range(24.5f, 29.5f), Random.Range(-10.8f, 5f), -1.85f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Same scheme with x 25–27, y -10.5–10.5 and z -3. This method too is called only by name
    /// through InvokeRepeating.
    /// </summary>
    void tenlua1r()
    {
        Instantiate(tenlua1, new Vector3(Random.Range(25f, 27f), Random.Range(-10.5f, 10.5f), -3f), Quaternion.Euler(-90, -90, 0));
    }
    /// <summary>
    /// Raises the lowest spawn height from -10.8 to -6.5. It is used only in the opening section of
    /// lv3, which also places thuyen1.
    /// </summary>
    void diabay1operart1()
    {
        Instantiate(diabay1opera, new Vector3(Random.Range(24.5f, 29.5f), Random.Range(-6.5f, 5f), -1.85f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Matching tenlua1 variant with the lower y bound raised to -6.5.
    /// </summary>
    void tenlua1rt1()
    {
        Instantiate(tenlua1, new Vector3(Random.Range(25f, 27f), Random.Range(-6.5f, 10.5f), -3f), Quaternion.Euler(-90, -90, 0));
    }
    
    /// <summary>
    /// Raises the lowest height further, to -3. It is started together with tenlua1rt2 right after
    /// thuyen2r in lv3.
    /// </summary>
    void diabay1operart2()
    {
        Instantiate(diabay1opera, new Vector3(Random.Range(24.5f, 29.5f), Random.Range(-3f, 5f), -1.85f), Quaternion.Euler(0, 0, 0));
    }
    void tenlua1rt2()
    {
        Instantiate(tenlua1, new Vector3(Random.Range(25f, 27f), Random.Range(-3f, 10.5f), -3f), Quaternion.Euler(-90, -90, 0));
    }

    /// <summary>
    /// This helper and the two after it each spawn one prefab at (25, 0, 0) with identity rotation.
    /// </summary>
    void diabay2randomr()
    {
        Instantiate(diabay2random, new Vector3(25f, 0f, 0f), Quaternion.Euler(0, 0, 0));
    }
    void diabay3randomr()
    {

        Instantiate(diabay3random, new Vector3(25f, 0f, 0f), Quaternion.Euler(0, 0, 0));
    }
    void diabay4randomr()
    {

        Instantiate(diabay4random, new Vector3(25f, 0f, 0f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Places diabay3random at y 5, then diabay2random at y -5 2.5 seconds later. The caller does
    /// not wait for this coroutine, so the level timeline keeps counting during the gap.
    /// </summary>
    IEnumerator diabay2randomUpDown()
    {
        Instantiate(diabay3random, new Vector3(25f, 5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(2.5f);
        Instantiate(diabay2random, new Vector3(25f, -5f, 0f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Same pair with no delay, both spawned in the same frame.
    /// </summary>
    void diabay2randomUpDown2()
    {
        Instantiate(diabay3random, new Vector3(25f, 5f, 0f), Quaternion.Euler(0, 0, 0));

        Instantiate(diabay2random, new Vector3(25f, -5f, 0f), Quaternion.Euler(0, 0, 0));
    }

    /// <summary>
    /// Placed at the world origin rather than at the x 25 spawn edge used by tenlua22r.
    /// </summary>
    void tenlua21r()
    {
        Instantiate(tenlua21, new Vector3(0f, 0f, 0f), Quaternion.Euler(0, 0, 0));
    }
    void tenlua22r()
    {
        Instantiate(tenlua22, new Vector3(25f, 0f, 0f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Chooses x from ScreenAndroid.screen: 0 gives 18, 1 gives 19, 2 gives 18.5, 3 gives 17.2 and
    /// 4 gives 16.2. The ifs are independent but compare one value, so at most one spawn happens,
    /// and any other value spawns nothing.
    /// </summary>
    void tenlua23r()
    {
        if (ScreenAndroid.screen == 0)
        {
            Instantiate(tenlua23, new Vector3(18f, 0f, 0f), Quaternion.Euler(0, 0, 0));
        }
        if (ScreenAndroid.screen == 1)
        {
            Instantiate(tenlua23, new Vector3(19f, 0f, 0f), Quaternion.Euler(0, 0, 0));
        }
        if (ScreenAndroid.screen == 2)
        {
            Instantiate(tenlua23, new Vector3(18.5f, 0f, 0f), Quaternion.Euler(0, 0, 0));
        }
        if (ScreenAndroid.screen == 3)
        {
            Instantiate(tenlua23, new Vector3(17.2f, 0f, 0f), Quaternion.Euler(0, 0, 0));
        }
        if (ScreenAndroid.screen == 4)
        {
            Instantiate(tenlua23, new Vector3(16.2f, 0f, 0f), Quaternion.Euler(0, 0, 0));
        }
        
    }

    /// <summary>
    /// Uses tenlua3up's own prefab rotation. y is random in 7–15, well above the tenlua1 band.
    /// </summary>
    void tenlua3upr()
    {
        Instantiate(tenlua3up, new Vector3(25f, Random.Range(7f, 15f), 0f), tenlua3up.transform.rotation);
    }
    /// <summary>
    /// Mirror of tenlua3upr, with y random in -15 to -7.
    /// </summary>
    void tenlua3downr()
    {
        Instantiate(tenlua3down, new Vector3(25f, Random.Range(-15f, -7f), 0f), tenlua3down.transform.rotation );
    }

    void tenlua11r()
    {
        Instantiate(tenlua11, new Vector3(0f, 0f, 0f), Quaternion.Euler(0, 0, 0));
    }
    void tenlua12r()
    {
        Instantiate(tenlua12, new Vector3(25f, 0f, 0f), Quaternion.Euler(0, 0, 0));
    }

    void qv1downr()
    {
        Instantiate(qv1down, new Vector3(15f, -23f, 0f), Quaternion.Euler(0, 0, 0));
    }
    void qv1midr()
    {
        Instantiate(qv1mid, new Vector3(15f, 16.9f, 0f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Places three pieces 0.5 s apart: qv1mid at x 10, y 16.9, then qv1up at y 23, then qv1down2
    /// at y -20.5. The coroutine is finished one second after it starts.
    /// </summary>
    IEnumerator qv1r3()
    {

        Instantiate(qv1mid, new Vector3(10f, 16.9f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(.5f);
        Instantiate(qv1up, new Vector3(15f, 23f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(.5f);
        Instantiate(qv1down2, new Vector3(15f, -20.5f, 0f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Places qv1up at y 21, then qv1down2 at y -18.5 half a second later. qv1r2down places the
    /// same pair in the opposite order.
    /// </summary>
    IEnumerator qv1r2up()
    {
        Instantiate(qv1up, new Vector3(15f, 21f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(.5f);
        Instantiate(qv1down2, new Vector3(15f, -18.5f, 0f), Quaternion.Euler(0, 0, 0));


    }
    IEnumerator qv1r2down()
    {
        Instantiate(qv1down2, new Vector3(15f, -18.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(.5f);
        Instantiate(qv1up, new Vector3(15f, 21f, 0f), Quaternion.Euler(0, 0, 0));


    }

    void qv12midr()
    {
        Instantiate(qv12mid, new Vector3(15f, 16.5f, 0f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Places the up piece at y 21.5 and the down piece at y -21.5 1.8 s later. CancelInvoke in the
    /// timelines never stops this or any other coroutine started here; it clears only the Invoke
    /// schedule.
    /// </summary>
    IEnumerator qv12r2up()
    {
        Instantiate(qv12up, new Vector3(15f, 21.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1.8f);
        Instantiate(qv12down, new Vector3(15f, -21.5f, 0f), Quaternion.Euler(0, 0, 0));
    }
    IEnumerator qv12r2down()
    {
        Instantiate(qv12down, new Vector3(15f, -21.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1.8f);
        Instantiate(qv12up, new Vector3(15f, 21.5f, 0f), Quaternion.Euler(0, 0, 0));
    }
    void qv2midr()
    {
        Instantiate(qv2mid, new Vector3(15f, 15.5f, 0f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Same pattern as qv12r2up, using the qv2 prefabs at y ±20.5.
    /// </summary>
    IEnumerator qv2r2up()
    {
        Instantiate(qv2up, new Vector3(15f, 20.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1.8f);
        Instantiate(qv2down, new Vector3(15f, -20.5f, 0f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Corner spawns: left at x -27, right at x 31, up at y 22 and down at y -22. The level
    /// coroutines usually fire an up and a down helper together.
    /// </summary>
    void qv3leftdownr()
    {
        Instantiate(qv3leftdown, new Vector3(-27f, -22f, 0f), qv3leftdown.transform.rotation);
    }
    void qv3leftupr()
    {
        Instantiate(qv3leftup, new Vector3(-27f, 22f, 0f), qv3leftup.transform.rotation);
    }
    void qv3rightdownr()
    {
        Instantiate(qv3rightdown, new Vector3(31f, -22f, 0f), qv3rightdown.transform.rotation);
    }
    void qv3rightupr()
    {
        Instantiate(qv3rightup, new Vector3(31f, 22f, 0f), qv3rightup.transform.rotation);
    }

    /// <summary>
    /// Called every 0.8 s for 30 s in lv1 and lv2, at 0, 0.8 and so on up to 29.6, which gives 38
    /// spawns. The int -5 paired with 5f selects the float overload, so y can be any value from -5
    /// to 5.
    /// </summary>
    void qv4r()
    {
        Instantiate(qv4, new Vector3(25f, Random.Range(-5, 5f), 0f), qv4.transform.rotation);
    }

    void qv5upr()
    {
        Instantiate(qv5up, new Vector3(0f, 17f, 0f), Quaternion.Euler(0, 0, 0));
    }
    void qv5downr()
    {
        Instantiate(qv5down, new Vector3(0f, -17f, 0f), Quaternion.Euler(0, 0, 0));
    }


    /// <summary>
    /// Both qv6 copies spawn in the same frame at x -27, mirrored at y 8.5 and -8.5.
    /// </summary>
    void qv6r2()
    {
        Instantiate(qv6, new Vector3(-27f, 8.5f, 0f), Quaternion.Euler(0, 0, 0));
        Instantiate(qv6, new Vector3(-27f, -8.5f, 0f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// qv62rup and qv62rdown each place a single qv62. The timelines call them 3.5 s apart.
    /// </summary>
    void qv62rup()
    {
        Instantiate(qv62, new Vector3(-28f, 8.5f, 0f), Quaternion.Euler(0, 0, 0));
    }
    void qv62rdown()
    {
        Instantiate(qv62, new Vector3(-28f, -8.5f, 0f), Quaternion.Euler(0, 0, 0));
    }
    

    /// <summary>
    /// Places four qv7 at x 30, climbing from y -7.5 to 7.5 in steps of 5 with 1.5 s gaps, so the
    /// last appears 4.5 s after the first. The levels start it twice, 6 s apart, so the two runs
    /// never overlap.
    /// </summary>
    IEnumerator qv7r()
    {
        Instantiate(qv7, new Vector3(30f, -7.5f, 0f), qv7.transform.rotation);
        yield return new WaitForSeconds(1.5f);
        Instantiate(qv7, new Vector3(30f, -2.5f, 0f), qv7.transform.rotation);
        yield return new WaitForSeconds(1.5f);
        Instantiate(qv7, new Vector3(30f, 2.5f, 0f), qv7.transform.rotation);
        yield return new WaitForSeconds(1.5f);
        Instantiate(qv7, new Vector3(30f, 7.5f, 0f), qv7.transform.rotation);
    }

    void qv9r2()
    {
        Instantiate(qv9, new Vector3(0f, 15f, 0f), Quaternion.Euler(0, 0, 0));
        Instantiate(qv9, new Vector3(0f, -15f, 0f), Quaternion.Euler(0, 0, 0));
    }
    IEnumerator qv9updown()
    {
        Instantiate(qv9, new Vector3(0f, 16f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Instantiate(qv9, new Vector3(0f, -16f, 0f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Places three qv9 5 s apart, stepping left along x (8, 4, 0) and alternating y between 16,
    /// -16 and 16. The whole run lasts 10 s.
    /// </summary>
    IEnumerator qv9r4()
    {
        Instantiate(qv9, new Vector3(8f, 16f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(5f);
        Instantiate(qv9, new Vector3(4f, -16f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(5f);
        Instantiate(qv9, new Vector3(0f, 16f, 0f), Quaternion.Euler(0, 0, 0));
    }

    /// <summary>
    /// Places three mirrored pairs at y ±15, 4 s apart: six qv9 over 8 s.
    /// </summary>
    IEnumerator qv922()
    {
        Instantiate(qv9, new Vector3(0f, 15f, 0f), Quaternion.Euler(0, 0, 0));
        Instantiate(qv9, new Vector3(0f, -15f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Instantiate(qv9, new Vector3(0f, 15f, 0f), Quaternion.Euler(0, 0, 0));
        Instantiate(qv9, new Vector3(0f, -15f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Instantiate(qv9, new Vector3(0f, 15f, 0f), Quaternion.Euler(0, 0, 0));
        Instantiate(qv9, new Vector3(0f, -15f, 0f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// Places three single qv9 at x 0, alternating y between 16, -16 and 16, with 4 s gaps, for 8 s
    /// in all.
    /// </summary>
    IEnumerator qv911()
    {
        Instantiate(qv9, new Vector3(0f, 16f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Instantiate(qv9, new Vector3(0f, -16f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Instantiate(qv9, new Vector3(0f, 16f, 0f), Quaternion.Euler(0, 0, 0));
    }
    /// <summary>
    /// The carnong prefabs use z 1 while cart1 and carwhite use z 0. All of them enter at x 32 on y
    /// -8.9.
    /// </summary>
    void carnong1r()
    {
        Instantiate(carnong1, new Vector3(32f, -8.9f, 1f), carnong1.transform.rotation);
    }
    void carnong2r()
    {
        Instantiate(carnong2, new Vector3(32f, -8.9f, 1f), carnong2.transform.rotation);
    }
    void cart1r()
    {
        Instantiate(cart1, new Vector3(32f, -8.9f, 0f), cart1.transform.rotation);
    }
    void carwhiter()
    {
        Instantiate(carwhite, new Vector3(32f, -8.9f, 0f), carwhite.transform.rotation);
    }

    /// <summary>
    /// thuyen1 enters at (-27, -9.9) and thuyen2 at (-30, -8.7), both with identity rotation.
    /// </summary>
    void thuyen1r()
    {
        Instantiate(thuyen1, new Vector3(-27f, -9.9f, 0f), Quaternion.Euler(0, 0, 0));
    }
    void thuyen2r()
    {
        Instantiate(thuyen2, new Vector3(-30f, -8.7f, 0f), Quaternion.Euler(0, 0, 0));
    }

    void bongbongr()
    {
        // Random.Range with ints excludes the upper bound, so rnbb is 0, 1 or 2. Results 1 and 2
        // pick bongbong1, about two spawns in three, and 0 picks bongbong2.
        int rnbb = Random.Range(0, 3);
        if (rnbb != 0)
        {
            // Both branches share x 25 and a y from -5 to 22, so this reaches much higher than the
            // other edge spawns.
            Instantiate(bongbong1, new Vector3(25f, Random.Range(-5f, 22f), 0f), Quaternion.Euler(0, 0, 0));

        }
        else
        {
            Instantiate(bongbong2, new Vector3(25f, Random.Range(-5f, 22f), 0f), Quaternion.Euler(0, 0, 0));
        }



    }

    

    /// <summary>
    /// Level 1 timeline. Time advances only through the WaitForSeconds yields, so the sum of the
    /// waits decides when each wave appears, and changing one wait shifts everything after it.
    /// </summary>
    IEnumerator lv1()
    {
        // lv1 sets Player.danbool true before its first yield. lv2 and lv3 set it only after their
        // opening interstitial and stage.
        Player.danbool = true;
        yield return new WaitForSeconds(1f);
        // The stage prefab is placed one second in, and the first streams start four seconds after
        // it.
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        // Random.Range is evaluated once here, so the repeat interval stays fixed for this
        // InvokeRepeating. With 0.9 s, the first spawn is at 0 and the last before the 17 s cancel
        // is at 16.2 s, 19 diabay1opera in all.
        InvokeRepeating("diabay1operar", 0f, Random.Range(0.8f, 0.98f));
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.98f, 1.25f));
        yield return new WaitForSeconds(17f);
        // CancelInvoke with no argument clears every pending Invoke on this component, so both
        // streams stop together. Coroutines that were started here keep running.
        CancelInvoke();
        yield return new WaitForSeconds(1f);
        diabay2randomr();
        yield return new WaitForSeconds(2f);
        // The qv82 and qv83 pieces are instantiated inline here, each call giving its own height.
        Instantiate(qv82left, new Vector3(-27f, 8f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(3);
        Instantiate(qv82left, new Vector3(-27f, 8f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(3);
        Instantiate(qv82right, new Vector3(27f, 0f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(2);
        Instantiate(qv82right, new Vector3(27f, 0f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv83left, new Vector3(-27f, -8.9f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(2);
        Instantiate(qv83left, new Vector3(-27f, -8.9f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82right, new Vector3(27f, 0f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82right, new Vector3(27f, 8f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4.8f);
        tenlua11r();
        yield return new WaitForSeconds(5f);
        // Only tenlua1r is restarted, so diabay1opera stays off until the next InvokeRepeating
        // pair.
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.98f, 1.25f));
        yield return new WaitForSeconds(2f);
        qv1midr();
        yield return new WaitForSeconds(12f);
        StartCoroutine(qv1r2up());
        yield return new WaitForSeconds(10f);
        CancelInvoke();
        yield return new WaitForSeconds(2f);
        diabay2randomr();
        yield return new WaitForSeconds(4f);
        InvokeRepeating("diabay1operar", 0f, Random.Range(1.1f, 1.4f));
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.98f, 1.25f));
        yield return new WaitForSeconds(2f);
        StartCoroutine(qv1r3());
        yield return new WaitForSeconds(12f);
        CancelInvoke();
        // Restarts the same helper at 0.55–0.65 s instead of 0.98–1.25 s, roughly doubling its
        // rate for this section.
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.55f, 0.65f));
        yield return new WaitForSeconds(2f);
        qv12midr();
        yield return new WaitForSeconds(10f);
        CancelInvoke();
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.98f, 1.25f));
        yield return new WaitForSeconds(5f);
        diabay2randomr();
        yield return new WaitForSeconds(3f);
        CancelInvoke();
        // CancelInvoke first stops tenlua1r. qv12r2up then runs its 1.8 s, and tenlua1r is
        // restarted one second in at the shorter 0.5–0.65 s interval.
        StartCoroutine(qv12r2up());
        yield return new WaitForSeconds(1);
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.5f, 0.65f));
        yield return new WaitForSeconds(16f);
        CancelInvoke();
        yield return new WaitForSeconds(5);
        // Section break: Player.danbool is set false, then after one second an interstitial is
        // shown, after another second a new stage prefab is placed, and four seconds later
        // Player.danbool is set true. The same sequence recurs at the later breaks, once with
        // extra spawns before the stage.
        Player.danbool = false;
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        // This section is built from corner qv3 spawns and single tenlua pieces. No
        // InvokeRepeating runs until the diabay1operar and tenlua1r pair further on.
        qv3leftupr();
        yield return new WaitForSeconds(9f);
        qv3rightupr();
        yield return new WaitForSeconds(10f);
        tenlua22r();
        yield return new WaitForSeconds(4f);
        qv3rightupr();
        qv3rightdownr();
        yield return new WaitForSeconds(9f);
        qv3leftupr();
        qv3leftdownr();
        yield return new WaitForSeconds(10f);
        tenlua12r();
        yield return new WaitForSeconds(3.3f);
        tenlua11r();
        yield return new WaitForSeconds(4f);
        StartCoroutine(qv2r2up());
        yield return new WaitForSeconds(20.8f);
        tenlua21r();
        yield return new WaitForSeconds(5f);
        InvokeRepeating("diabay1operar", 0f, Random.Range(0.8f, 0.98f));
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.98f, 1.25f));
        yield return new WaitForSeconds(10f);
        // This named cancel stops only diabay1operar. tenlua1r keeps firing through qv12r2up until
        // the full CancelInvoke 15 s later.
        CancelInvoke("diabay1operar");
        StartCoroutine(qv12r2up());
        yield return new WaitForSeconds(15f);
        CancelInvoke();
        yield return new WaitForSeconds(3.8f);
        tenlua21r();
        yield return new WaitForSeconds(5f);
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.55f, 0.65f));
        yield return new WaitForSeconds(2f);
        StartCoroutine(qv2r2up());
        yield return new WaitForSeconds(19f);
        CancelInvoke();
        yield return new WaitForSeconds(2.8f);
        tenlua21r();
        yield return new WaitForSeconds(8f);
        Player.danbool = false;
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        // qv8right is spawned again and again at the same point, (27, 7.3, 0), with gaps of 0.5 to
        // 5 s, interleaved with qv82left at (-27, 0.2, 0).
        Instantiate(qv8right, new Vector3(27f, 7.3f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(2f);
        carwhiter();
        Instantiate(qv8right, new Vector3(27f, 7.3f,0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(2f);
        Instantiate(qv8right, new Vector3(27f, 7.3f,0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(5f);
        Instantiate(qv8right, new Vector3(27f, 7.3f,0 ), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(2f);
        Instantiate(qv8right, new Vector3(27f, 7.3f,0 ), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(2f);
        Instantiate(qv8right, new Vector3(27f, 7.3f,0 ), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1.5f);
        Instantiate(qv82left, new Vector3(-27f, .2f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(.5f);
        Instantiate(qv8right, new Vector3(27f, 7.3f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1f);
        Instantiate(qv82left, new Vector3(-27f, .2f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1f);
        Instantiate(qv8right, new Vector3(27f, 7.3f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(.5f);
        Instantiate(qv82left, new Vector3(-27f, .2f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1.5f);
        Instantiate(qv8right, new Vector3(27f, 7.3f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82left, new Vector3(-27f, .2f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1.5f);
        Instantiate(qv82left, new Vector3(-27f, .2f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(.5f);
        cart1r();
        yield return new WaitForSeconds(10);
        // This coroutine is started, not waited on. The 5.5 s pause that follows covers its own
        // 2.5 s gap, so both diabay pieces are out before the next spawns.
        StartCoroutine(diabay2randomUpDown());
        yield return new WaitForSeconds(5.5f);
        Instantiate(qv82right, new Vector3(27f, .2f, 0), Quaternion.Euler(0, 0, 0));
        carnong1r();
        yield return new WaitForSeconds(1.5f);
        Instantiate(qv82right, new Vector3(27f, .2f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1.5f);
        Instantiate(qv82right, new Vector3(27f, .2f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(5f);
        carwhiter();
        yield return new WaitForSeconds(7);
        StartCoroutine(diabay2randomUpDown());
        yield return new WaitForSeconds(5);
        carwhiter();
        yield return new WaitForSeconds(3f);
        Instantiate(qv82right, new Vector3(27f, 3f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1.5f);
        Instantiate(qv82right, new Vector3(27f, 3f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1.5f);
        Instantiate(qv82right, new Vector3(27f, 3f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(8f);
        // Gives 38 qv4 spawns over the 30 s window at the fixed 0.8 s interval.
        InvokeRepeating("qv4r", 0f, .8f);
        yield return new WaitForSeconds(30f);
        CancelInvoke();
        carnong1r();
        yield return new WaitForSeconds(6.5f);
        carnong2r();
        yield return new WaitForSeconds(15f);
        Player.danbool = false;
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        InvokeRepeating("diabay1operar", 0f, Random.Range(0.8f, 0.98f));
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.98f, 1.25f));
        yield return new WaitForSeconds(10f);
        CancelInvoke();
        // A faster tenlua1r stream, at 0.7–0.8 s, runs on its own while qv2r2up plays out.
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.7f, 0.8f));
        yield return new WaitForSeconds(2f);
        StartCoroutine(qv2r2up());
        yield return new WaitForSeconds(19f);
        CancelInvoke();
        yield return new WaitForSeconds(2f);
        tenlua12r();
        yield return new WaitForSeconds(4f);
        carnong1r();
        yield return new WaitForSeconds(12f);
        tenlua22r();
        yield return new WaitForSeconds(5f);
        // Places qv62 up and then down, 3.5 s apart, followed by two qv6 pairs 6 s apart.
        qv62rup();
        yield return new WaitForSeconds(3.5f);
        qv62rdown();
        yield return new WaitForSeconds(5f);
        qv6r2();
        yield return new WaitForSeconds(6f);
        qv6r2();
        yield return new WaitForSeconds(5.8f);
        tenlua11r();
        yield return new WaitForSeconds(3f);
        cart1r();
        yield return new WaitForSeconds(9.8f);
        tenlua21r();
        yield return new WaitForSeconds(7f);
        qv3leftupr();
        qv3leftdownr();
        yield return new WaitForSeconds(8f);
        qv3rightupr();
        qv3rightdownr();
        yield return new WaitForSeconds(7f);
        // Two qv7r runs started 6 s apart. The 9 s wait after the second leaves 4.5 s after its
        // last spawn.
        StartCoroutine(qv7r());
        yield return new WaitForSeconds(6f);
        StartCoroutine(qv7r());
        yield return new WaitForSeconds(9f);
        Player.danbool = false;
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        // Before the boss section, this break places boss1fake far to the left at x -123 and z 5,
        // then duongray at x 45 five seconds later. It waits nine more seconds before placing the
        // stage prefab.
        Instantiate(boss1fake, new Vector3(-123f, -9.5f, 5f), boss1fake.transform.rotation);
        yield return new WaitForSeconds(5f);
        Instantiate(duongray, new Vector3(45f, -11.7f, 0f), duongray.transform.rotation);
        yield return new WaitForSeconds(9f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        // boss1 is spawned two seconds after diabay2random. Nothing follows it, so the coroutine
        // finishes here.
        diabay2randomr();
        yield return new WaitForSeconds(2f);
        Instantiate(boss1, new Vector3(35f, -8f, 0f), Quaternion.Euler(0, 0, 0));
    }

    /// <summary>
    /// Level 2 timeline. It opens with the same interstitial-and-stage sequence used at section
    /// breaks, then alternates streams, qv9 patterns and bongbong waves before boss2.
    /// </summary>
    IEnumerator lv2()
    {
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        // These intervals are slightly shorter than in the matching lv1 opening: 0.78–0.96 s
        // against 0.8–0.98 s.
        InvokeRepeating("diabay1operar", 0f, Random.Range(0.78f, 0.96f));
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.96f, 1.23f));
        yield return new WaitForSeconds(17f);
        CancelInvoke();
        yield return new WaitForSeconds(.3f);
        tenlua11r();
        yield return new WaitForSeconds(5);
        InvokeRepeating("diabay1operar", 0f, Random.Range(1.2f, 1.5f));
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.98f, 1.25f));
        yield return new WaitForSeconds(2f);
        StartCoroutine(qv1r3());
        yield return new WaitForSeconds(16f);
        CancelInvoke();
        yield return new WaitForSeconds(.3f);
        tenlua21r();
        yield return new WaitForSeconds(5);
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.55f, 0.65f));
        yield return new WaitForSeconds(1f);
        StartCoroutine(qv12r2up());
        yield return new WaitForSeconds(15f);
        CancelInvoke();
        yield return new WaitForSeconds(2.8f);
        tenlua21r();
        yield return new WaitForSeconds(5);
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.55f, 0.65f));
        yield return new WaitForSeconds(1f);
        StartCoroutine(qv2r2up());
        yield return new WaitForSeconds(22f);
        CancelInvoke();
        yield return new WaitForSeconds(.3f);
        tenlua11r();
        yield return new WaitForSeconds(6.5f);
        // qv9r4 spans 10 s, so the 17.8 s wait leaves about 7.8 s before tenlua21r.
        StartCoroutine(qv9r4());
        yield return new WaitForSeconds(17.8f);
        tenlua21r();
        yield return new WaitForSeconds(7);
        Player.danbool = false;
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        // Three qv9 patterns run in a row, each given 18 s and each followed by tenlua22r: qv9r4
        // (10 s), qv911 (8 s) and qv922 (8 s).
        StartCoroutine(qv9r4());
        yield return new WaitForSeconds(18f);
        tenlua22r();
        yield return new WaitForSeconds(5.5f);
        StartCoroutine(qv911());
        yield return new WaitForSeconds(18f);
        tenlua22r();
        yield return new WaitForSeconds(5.5f);
        StartCoroutine(qv922());
        yield return new WaitForSeconds(18f);
        tenlua22r();
        yield return new WaitForSeconds(5);
        InvokeRepeating("qv4r", 0f, .8f);
        yield return new WaitForSeconds(30f);
        CancelInvoke();
        // bongbongr repeats for 10 s. With a 0.8 s interval that is 13 calls, at 0 through 9.6 s.
        InvokeRepeating("bongbongr", 0f, Random.Range(0.75f, 0.85f));
        yield return new WaitForSeconds(10f);
        CancelInvoke();
        yield return new WaitForSeconds(2f);
        InvokeRepeating("diabay1operar", 0f, Random.Range(0.78f, 0.96f));
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.96f, 1.23f));
        yield return new WaitForSeconds(10f);
        CancelInvoke();
        yield return new WaitForSeconds(5);
        Player.danbool = false;
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        // The fastest tenlua1r stream in the timelines, every 0.35–0.5 s for 20 s. At 0.4 s that
        // is 50 spawns.
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.35f, 0.5f));
        yield return new WaitForSeconds(20f);
        CancelInvoke();
        InvokeRepeating("bongbongr", 0f, Random.Range(0.73f, 0.83f));
        yield return new WaitForSeconds(25f);
        CancelInvoke();
        yield return new WaitForSeconds(2f);
        // diabay1operar runs alone here at 0.48–0.65 s, faster than any other diabay1opera stream.
        InvokeRepeating("diabay1operar", 0f, Random.Range(0.48f, 0.65f));
        yield return new WaitForSeconds(20f);
        CancelInvoke();
        InvokeRepeating("bongbongr", 0f, Random.Range(0.7f, 0.8f));
        yield return new WaitForSeconds(31f);
        CancelInvoke();
        yield return new WaitForSeconds(2f);
        InvokeRepeating("diabay1operar", 0f, Random.Range(0.78f, 0.96f));
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.96f, 1.23f));
        yield return new WaitForSeconds(20f);
        CancelInvoke();
        yield return new WaitForSeconds(5);
        Player.danbool = false;
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        tenlua21r();
        yield return new WaitForSeconds(5);
        // Diagonal corner pairs: up-left with down-right, then down-left with up-right nine
        // seconds later.
        qv3leftupr();
        qv3rightdownr();
        yield return new WaitForSeconds(9f);
        qv3leftdownr();
        qv3rightupr();
        yield return new WaitForSeconds(8.8f);
        tenlua21r();
        yield return new WaitForSeconds(5);
        qv3rightupr();
        qv3rightdownr();
        yield return new WaitForSeconds(9f);
        qv3leftupr();
        qv3leftdownr();
        yield return new WaitForSeconds(8.8f);
        tenlua11r();
        yield return new WaitForSeconds(6);
        qv62rup();
        yield return new WaitForSeconds(3.5f);
        qv62rdown();
        yield return new WaitForSeconds(8f);
        tenlua22r();
        yield return new WaitForSeconds(6f);
        qv6r2();
        yield return new WaitForSeconds(6f);
        qv6r2();
        yield return new WaitForSeconds(8f);
        tenlua22r();
        yield return new WaitForSeconds(5f);
        StartCoroutine(qv7r());
        yield return new WaitForSeconds(6f);
        StartCoroutine(qv7r());
        yield return new WaitForSeconds(8f);
        tenlua12r();
        yield return new WaitForSeconds(5);
        // Two crossing formations: left pieces at y 8.9 and -2.4 with right pieces at -8 and 3.3,
        // then after 9 s the mirrored set using qv82left and qv83right.
        Instantiate(qv83left, new Vector3(-27f, 8.9f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv83left, new Vector3(-27f, -2.4f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82right, new Vector3(27f, -8f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82right, new Vector3(27f, 3.3f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(9);
        Instantiate(qv82left, new Vector3(-27f, 8f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82left, new Vector3(-27f, -3.3f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv83right, new Vector3(27f, -8.9f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv83right, new Vector3(27f, 2.4f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(9f);
        Player.danbool = false;
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        diabay2randomr();
        yield return new WaitForSeconds(2f);
        // boss2 enters at (-20, 20, 0), and the coroutine ends after this spawn.
        Instantiate(boss2, new Vector3(-20f, 20f, 0f), Quaternion.Euler(0, 0, 0));

}
    /// <summary>
    /// Level 3 timeline. It uses the narrow-band diabay1opera and tenlua1 variants and the tenlua3
    /// streams, places tenlua23 according to ScreenAndroid.screen, and keeps spawning after boss3.
    /// </summary>
    IEnumerator lv3()
    {
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        // Starts three streams with different phases: tenlua1rt1 begins 0.5 s after
        // diabay1operart1, and tenlua3upr fires every 3–3.5 s. thuyen1 is placed once at the same
        // moment.
        InvokeRepeating("diabay1operart1", 0f, Random.Range(1.8f, 1.98f));
        InvokeRepeating("tenlua1rt1", .5f, Random.Range(2f, 2.18f));
        InvokeRepeating("tenlua3upr", 0f, Random.Range(3f, 3.5f));
        thuyen1r();
        yield return new WaitForSeconds(25f);
        CancelInvoke();
        yield return new WaitForSeconds(2f);
        thuyen1r();
        diabay2randomr();
        yield return new WaitForSeconds(4f);
        InvokeRepeating("diabay1operart1", 0f, Random.Range(1.8f, 1.98f));
        InvokeRepeating("tenlua1rt1", .5f, Random.Range(2f, 2.18f));
        InvokeRepeating("tenlua3upr", 0f, Random.Range(3f, 3.5f));
        yield return new WaitForSeconds(25f);
        CancelInvoke();
        yield return new WaitForSeconds(2f);
        diabay2randomr();
        yield return new WaitForSeconds(4f);
        Instantiate(qv82left, new Vector3(-27f, 8f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82left, new Vector3(-27f, -8f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(2);
        Instantiate(qv83left, new Vector3(-27f, -8f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv83left, new Vector3(-27f, 8f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1);
        Instantiate(qv8left, new Vector3(-27f, 0f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(3);
        Instantiate(qv82left, new Vector3(-27f, 0f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(2);
        Instantiate(qv83left, new Vector3(-27f, 0f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(7.5f);
        // The tenlua23 position is read from ScreenAndroid.screen at each call, so a change
        // between calls moves later spawns.
        tenlua23r();
        yield return new WaitForSeconds(3);
        qv3leftupr();
        qv3leftdownr();
        yield return new WaitForSeconds(8f);
        qv3rightupr();
        qv3rightdownr();
        yield return new WaitForSeconds(10f);
        qv5upr();
        yield return new WaitForSeconds(13f);
        qv5downr();
        yield return new WaitForSeconds(16f);
        Player.danbool = false;
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        // A denser lv1-style opening for this section, at 0.72–0.9 s and 0.9–1.17 s.
        InvokeRepeating("diabay1operar", 0f, Random.Range(0.72f, 0.9f));
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.9f, 1.17f));
        yield return new WaitForSeconds(17f);
        CancelInvoke();
        yield return new WaitForSeconds(2f);
        tenlua23r();
        yield return new WaitForSeconds(3);
        InvokeRepeating("diabay1operar", 0f, Random.Range(0.75f, 0.93f));
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.93f, 1.2f));
        yield return new WaitForSeconds(6);
        StartCoroutine(qv1r3());
        yield return new WaitForSeconds(14f);
        CancelInvoke();
        yield return new WaitForSeconds(1f);
        tenlua23r();
        yield return new WaitForSeconds(3);
        StartCoroutine(qv911());
        yield return new WaitForSeconds(12);
        StartCoroutine(qv922());
        yield return new WaitForSeconds(16f);
        tenlua23r();
        yield return new WaitForSeconds(5);
        qv62rup();
        yield return new WaitForSeconds(3.5f);
        qv62rdown();
        yield return new WaitForSeconds(5f);
        qv6r2();
        yield return new WaitForSeconds(6f);
        qv6r2();
        yield return new WaitForSeconds(8f);
        tenlua12r();
        yield return new WaitForSeconds(4);
        StartCoroutine(qv7r());
        yield return new WaitForSeconds(6f);
        StartCoroutine(qv7r());
        yield return new WaitForSeconds(8f);
        tenlua12r();
        yield return new WaitForSeconds(6f);
        Player.danbool = false;
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        thuyen2r();
        // This section runs only the narrow-band diabay1operart2 and tenlua1rt2 streams, the
        // second delayed 1 s, for 50 s, the longest single stream window in the timelines.
        InvokeRepeating("diabay1operart2", 0f, Random.Range(2f, 2.18f));
        InvokeRepeating("tenlua1rt2", 1f, Random.Range(2f, 2.18f));
        yield return new WaitForSeconds(50f);
        CancelInvoke();
        yield return new WaitForSeconds(1f);
        diabay4randomr();
        yield return new WaitForSeconds(3f);
        qv3leftupr();
        qv3leftdownr();
        yield return new WaitForSeconds(3f);
        qv3leftupr();
        qv3leftdownr();
        yield return new WaitForSeconds(7f);
        qv3rightupr();
        qv3rightdownr();
        yield return new WaitForSeconds(3f);
        qv3rightupr();
        qv3rightdownr();
        yield return new WaitForSeconds(7f);
        diabay4randomr();
        yield return new WaitForSeconds(3f);
        // A burst in which qv8right at (27, 0) alternates with pairs of qv82left at y ±8.
        Instantiate(qv8right, new Vector3(27f, 0f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82left, new Vector3(-27f, 8f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82left, new Vector3(-27f, -8f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1.5f);
        Instantiate(qv82left, new Vector3(-27f, 8f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82left, new Vector3(-27f, -8f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(.5f);
        Instantiate(qv8right, new Vector3(27f, 0f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1f);
        Instantiate(qv82left, new Vector3(-27f, 8f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82left, new Vector3(-27f, -8f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1f);
        Instantiate(qv8right, new Vector3(27f, 0f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(.5f);
        Instantiate(qv82left, new Vector3(-27f, 8f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82left, new Vector3(-27f, -8f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(1.5f);
        Instantiate(qv8right, new Vector3(27f, 0f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(5f);
        diabay4randomr();
        yield return new WaitForSeconds(4f);
        InvokeRepeating("diabay1operar", 0f, Random.Range(0.7f, 0.88f));
        InvokeRepeating("tenlua1r", 0f, Random.Range(0.88f, 1.1f));
        // tenlua3upr runs for the first 15 s. The named cancel then stops only it, and
        // tenlua3downr takes over the lower band while both edge streams continue.
        InvokeRepeating("tenlua3upr", 0f, Random.Range(3f, 3.5f));
        yield return new WaitForSeconds(15f);
        CancelInvoke("tenlua3upr");
        InvokeRepeating("tenlua3downr", 0f, Random.Range(3f, 3.5f));
        yield return new WaitForSeconds(15f);
        CancelInvoke();
        yield return new WaitForSeconds(5);
        Player.danbool = false;
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        qv5upr();
        yield return new WaitForSeconds(14);
        qv5downr();
        yield return new WaitForSeconds(16);
        InvokeRepeating("tenlua1r", 0f, Random.Range(1f, 1.2f));
        yield return new WaitForSeconds(1f);
        StartCoroutine(qv12r2up());
        yield return new WaitForSeconds(15f);
        CancelInvoke();
        yield return new WaitForSeconds(2.8f);
        tenlua11r();
        yield return new WaitForSeconds(5);
        InvokeRepeating("diabay1operar", 0f, Random.Range(1.5f, 1.7f));
        // tenlua1r starts 0.8 s after diabay1operar. Each interval is drawn separately from
        // 1.5–1.7 s, so that offset drifts over the 22 s window.
        InvokeRepeating("tenlua1r",.8f, Random.Range(1.5f, 1.7f));
        yield return new WaitForSeconds(1f);
        StartCoroutine(qv2r2up());
        yield return new WaitForSeconds(21f);
        CancelInvoke();
        yield return new WaitForSeconds(2f);
        tenlua12r();
        yield return new WaitForSeconds(4);
        tenlua23r();
        yield return new WaitForSeconds(3f);
        qv3rightupr();
        qv3rightdownr();
        yield return new WaitForSeconds(8);
        tenlua23r();
        yield return new WaitForSeconds(5);
        qv3leftupr();
        qv3leftdownr();
        yield return new WaitForSeconds(9.5f);
        diabay4randomr();
        yield return new WaitForSeconds(3f);
        // diabay2randomUpDown2 spawns the pair at once, unlike the staggered coroutine used in
        // lv1.
        diabay2randomUpDown2();
        yield return new WaitForSeconds(5f);
        Instantiate(qv8right, new Vector3(27f, 7.3f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv8right, new Vector3(27f, -7.3f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(3f);
        Instantiate(qv82right, new Vector3(27f, 7.3f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv82right, new Vector3(27f, -7.3f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(2f);
        Instantiate(qv83right, new Vector3(27f, 7.3f, 0), Quaternion.Euler(0, 0, 0));
        Instantiate(qv83right, new Vector3(27f, -7.3f, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(7f);
        Player.danbool = false;
        yield return new WaitForSeconds(1f);
        ChartboostSDK.Chartboost.CreateWithAppId("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        yield return new WaitForSeconds(1f);
        Instantiate(stage, new Vector3(0.5f, 0.5f, 0f), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(4f);
        Player.danbool = true;
        diabay2randomr();
        yield return new WaitForSeconds(2f);
        // Unlike lv1 and lv2, this timeline goes on after its boss: diabay3random 20 s later and
        // diabay2random 20 s after that, then the coroutine ends.
        Instantiate(boss3, new Vector3(9f, -20, 0), Quaternion.Euler(0, 0, 0));
        yield return new WaitForSeconds(20);
        diabay3randomr();
        yield return new WaitForSeconds(20);
        diabay2randomr();
    }
    
   
}
