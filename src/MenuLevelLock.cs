/*
 * Drives a level-select menu. Start reads one saved integer per level from PlayerPrefs. Every
 * Update then shows either the unlocked or the locked GUITexture for each of 25 levels and
 * switches that level's object on or off to match. A left click on an unlocked texture starts a
 * coroutine that sets the fade direction, waits 1.5 seconds and loads the scene named for that
 * level. OnGUI draws a full-screen texture whose alpha moves toward 1 or 0 at fadeSpeed per second
 * depending on fadeDir, the only state shared between the coroutines and the drawing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class MenuLevelLock : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Full-screen overlay drawn by OnGUI; the fade changes only its alpha, not its pixels.
    /// </summary>
    public UnityEngine.Texture2D fadeOutTexture;
    /// <summary>
    /// Alpha change per second of Time.deltaTime. At the default 0.3, a full fade from 0 to 1 takes
    /// about 1 / 0.3 ≈ 3.3 seconds.
    /// </summary>
    public float fadeSpeed;
    /// <summary>
    /// Passed to GUI.depth, where lower values draw on top of other OnGUI output, so the default
    /// -1000 keeps the overlay above it.
    /// </summary>
    public int drawDepth;
    /// <summary>
    /// Current overlay opacity, kept within 0..1 by OnGUI. It starts at 0, so the overlay is
    /// invisible until fadeOut is called.
    /// </summary>
    private float alpha;
    /// <summary>
    /// +1 ramps alpha up and -1 ramps it down. The field is private and not serialized, so the
    /// constructor's -1 is always its starting value.
    /// </summary>
    private int fadeDir;
    /// <summary>
    /// Each level has an unlocked and a locked texture. Update enables one and disables the other,
    /// and a click counts only while the unlocked one is on and the locked one is off.
    /// </summary>
    public UnityEngine.GUITexture level1Unlocked;
    public UnityEngine.GUITexture level1Locked;
    public UnityEngine.GUITexture level2Unlocked;
    public UnityEngine.GUITexture level2Locked;
    public UnityEngine.GUITexture level3Unlocked;
    public UnityEngine.GUITexture level3Locked;
    public UnityEngine.GUITexture level4Unlocked;
    public UnityEngine.GUITexture level4Locked;
    public UnityEngine.GUITexture level5Unlocked;
    public UnityEngine.GUITexture level5Locked;
    public UnityEngine.GUITexture level6Unlocked;
    public UnityEngine.GUITexture level6Locked;
    public UnityEngine.GUITexture level7Unlocked;
    public UnityEngine.GUITexture level7Locked;
    public UnityEngine.GUITexture level8Unlocked;
    public UnityEngine.GUITexture level8Locked;
    public UnityEngine.GUITexture level9Unlocked;
    public UnityEngine.GUITexture level9Locked;
    public UnityEngine.GUITexture level10Unlocked;
    public UnityEngine.GUITexture level10Locked;
    public UnityEngine.GUITexture level11Unlocked;
    public UnityEngine.GUITexture level11Locked;
    public UnityEngine.GUITexture level12Unlocked;
    public UnityEngine.GUITexture level12Locked;
    public UnityEngine.GUITexture level13Unlocked;
    public UnityEngine.GUITexture level13Locked;
    public UnityEngine.GUITexture level14Unlocked;
    public UnityEngine.GUITexture level14Locked;
    public UnityEngine.GUITexture level15Unlocked;
    public UnityEngine.GUITexture level15Locked;
    public UnityEngine.GUITexture level16Unlocked;
    public UnityEngine.GUITexture level16Locked;
    public UnityEngine.GUITexture level17Unlocked;
    public UnityEngine.GUITexture level17Locked;
    public UnityEngine.GUITexture level18Unlocked;
    public UnityEngine.GUITexture level18Locked;
    public UnityEngine.GUITexture level19Unlocked;
    public UnityEngine.GUITexture level19Locked;
    public UnityEngine.GUITexture level20Unlocked;
    public UnityEngine.GUITexture level20Locked;
    public UnityEngine.GUITexture level21Unlocked;
    public UnityEngine.GUITexture level21Locked;
    public UnityEngine.GUITexture level22Unlocked;
    public UnityEngine.GUITexture level22Locked;
    public UnityEngine.GUITexture level23Unlocked;
    public UnityEngine.GUITexture level23Locked;
    public UnityEngine.GUITexture level24Unlocked;
    public UnityEngine.GUITexture level24Locked;
    public UnityEngine.GUITexture level25Unlocked;
    public UnityEngine.GUITexture level25Locked;
    /// <summary>
    /// Per-level objects switched on with SetActive(true) when their level is open and off when it
    /// is locked. Level 1's object is switched on in both branches of its check.
    /// </summary>
    public UnityEngine.GameObject level1Collider;
    public UnityEngine.GameObject level2Collider;
    public UnityEngine.GameObject level3Collider;
    public UnityEngine.GameObject level4Collider;
    public UnityEngine.GameObject level5Collider;
    public UnityEngine.GameObject level6Collider;
    public UnityEngine.GameObject level7Collider;
    public UnityEngine.GameObject level8Collider;
    public UnityEngine.GameObject level9Collider;
    public UnityEngine.GameObject level10Collider;
    public UnityEngine.GameObject level11Collider;
    public UnityEngine.GameObject level12Collider;
    public UnityEngine.GameObject level13Collider;
    public UnityEngine.GameObject level14Collider;
    public UnityEngine.GameObject level15Collider;
    public UnityEngine.GameObject level16Collider;
    public UnityEngine.GameObject level17Collider;
    public UnityEngine.GameObject level18Collider;
    public UnityEngine.GameObject level19Collider;
    public UnityEngine.GameObject level20Collider;
    public UnityEngine.GameObject level21Collider;
    public UnityEngine.GameObject level22Collider;
    public UnityEngine.GameObject level23Collider;
    public UnityEngine.GameObject level24Collider;
    public UnityEngine.GameObject level25Collider;
    /// <summary>
    /// Copies of the saved values. levelReachedN equal to 1 opens level N+1, and 0 locks it. Any
    /// other value matches neither branch, so that level's textures and object keep whatever state
    /// they already had. These fields are public, so the inspector or other code can change them,
    /// and Update applies the change on its next run.
    /// </summary>
    public int levelReached1;
    public int levelReached2;
    public int levelReached3;
    public int levelReached4;
    public int levelReached5;
    public int levelReached6;
    public int levelReached7;
    public int levelReached8;
    public int levelReached9;
    public int levelReached10;
    public int levelReached11;
    public int levelReached12;
    public int levelReached13;
    public int levelReached14;
    public int levelReached15;
    public int levelReached16;
    public int levelReached17;
    public int levelReached18;
    public int levelReached19;
    public int levelReached20;
    public int levelReached21;
    public int levelReached22;
    public int levelReached23;
    public int levelReached24;
    public int levelReached25;
    /// <summary>
    /// Unity runs this before applying serialized inspector values, so fadeSpeed and drawDepth set
    /// here are only defaults for a newly added component; saved inspector values replace them.
    /// </summary>
    public MenuLevelLock() {
        fadeSpeed = 0.3f;
        drawDepth = -1000;
        fadeDir = -1;
    }
    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key, so with no save data every level after the
    /// first starts locked. The values are read only here, so a save written later while this scene
    /// is open shows up only after the scene loads again.
    /// </summary>
    public virtual void Start() {
        levelReached1 = UnityEngine.PlayerPrefs.GetInt("SavedLevel1");
        levelReached2 = UnityEngine.PlayerPrefs.GetInt("SavedLevel2");
        levelReached3 = UnityEngine.PlayerPrefs.GetInt("SavedLevel3");
        levelReached4 = UnityEngine.PlayerPrefs.GetInt("SavedLevel4");
        levelReached5 = UnityEngine.PlayerPrefs.GetInt("SavedLevel5");
        levelReached6 = UnityEngine.PlayerPrefs.GetInt("SavedLevel6");
        levelReached7 = UnityEngine.PlayerPrefs.GetInt("SavedLevel7");
        levelReached8 = UnityEngine.PlayerPrefs.GetInt("SavedLevel8");
        levelReached9 = UnityEngine.PlayerPrefs.GetInt("SavedLevel9");
        levelReached10 = UnityEngine.PlayerPrefs.GetInt("SavedLevel10");
        levelReached11 = UnityEngine.PlayerPrefs.GetInt("SavedLevel11");
        levelReached12 = UnityEngine.PlayerPrefs.GetInt("SavedLevel12");
        levelReached13 = UnityEngine.PlayerPrefs.GetInt("SavedLevel13");
        levelReached14 = UnityEngine.PlayerPrefs.GetInt("SavedLevel14");
        levelReached15 = UnityEngine.PlayerPrefs.GetInt("SavedLevel15");
        levelReached16 = UnityEngine.PlayerPrefs.GetInt("SavedLevel16");
        levelReached17 = UnityEngine.PlayerPrefs.GetInt("SavedLevel17");
        levelReached18 = UnityEngine.PlayerPrefs.GetInt("SavedLevel18");
        levelReached19 = UnityEngine.PlayerPrefs.GetInt("SavedLevel19");
        levelReached20 = UnityEngine.PlayerPrefs.GetInt("SavedLevel20");
        levelReached21 = UnityEngine.PlayerPrefs.GetInt("SavedLevel21");
        levelReached22 = UnityEngine.PlayerPrefs.GetInt("SavedLevel22");
        levelReached23 = UnityEngine.PlayerPrefs.GetInt("SavedLevel23");
        levelReached24 = UnityEngine.PlayerPrefs.GetInt("SavedLevel24");
        levelReached25 = UnityEngine.PlayerPrefs.GetInt("SavedLevel25");
    }
    /// <summary>
    /// Started from the click handling in Update. fadeOut starts the overlay darkening at once, and
    /// the 1.5 second wait lets OnGUI keep raising alpha before the scene is replaced. If OnGUI
    /// adds one step per frame, alpha is about 0.3 × 1.5 = 0.45 when the load begins, so the screen
    /// is only partly covered.
    /// </summary>
    public virtual IEnumerator Level1() {
        fadeOut();
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 this wait does not finish
        // and the load is never reached.
        yield return new UnityEngine.WaitForSeconds(1.5f);
        // Loads by scene name, so a scene called level1 must be included in the build. Level2 to
        // Level25 repeat these three steps with their own scene names.
        UnityEngine.Application.LoadLevel("level1");
    }
    public virtual IEnumerator Level2() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level2");
    }
    public virtual IEnumerator Level3() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level3");
    }
    public virtual IEnumerator Level4() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level4");
    }
    public virtual IEnumerator Level5() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level5");
    }
    public virtual IEnumerator Level6() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level6");
    }
    public virtual IEnumerator Level7() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level7");
    }
    public virtual IEnumerator Level8() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level8");
    }
    public virtual IEnumerator Level9() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level9");
    }
    public virtual IEnumerator Level10() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level10");
    }
    public virtual IEnumerator Level11() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level11");
    }
    /// <summary>
    /// Same fade, wait and load sequence, for the scene named level12; reachable only when
    /// levelReached11 is 1.
    /// </summary>
    public virtual IEnumerator Level12() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level12");
    }
    public virtual IEnumerator Level13() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level13");
    }
    public virtual IEnumerator Level14() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level14");
    }
    public virtual IEnumerator Level15() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level15");
    }
    public virtual IEnumerator Level16() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level16");
    }
    public virtual IEnumerator Level17() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level17");
    }
    public virtual IEnumerator Level18() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level18");
    }
    public virtual IEnumerator Level19() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level19");
    }
    public virtual IEnumerator Level20() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level20");
    }
    public virtual IEnumerator Level21() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level21");
    }
    public virtual IEnumerator Level22() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level22");
    }
    public virtual IEnumerator Level23() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level23");
    }
    public virtual IEnumerator Level24() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level24");
    }
    /// <summary>
    /// Last of the 25 coroutines; its texture is opened by levelReached24.
    /// </summary>
    public virtual IEnumerator Level25() {
        fadeOut();
        yield return new UnityEngine.WaitForSeconds(1.5f);
        UnityEngine.Application.LoadLevel("level25");
    }
    /// <summary>
    /// Unity can call OnGUI several times per frame, once for each GUI event. Each call adds its
    /// own deltaTime step to alpha and draws the overlay again.
    /// </summary>
    public virtual void OnGUI() {
        // Example: with fadeDir 1 and fadeSpeed 0.3, a 0.02 second frame adds 0.006. With fadeDir
        // -1, the same amount is taken off.
        alpha += fadeDir * fadeSpeed * UnityEngine.Time.deltaTime;
        // The clamp holds alpha at 0 while fadeDir stays at its starting -1, and stops it at 1
        // once a fade out has run long enough.
        alpha = UnityEngine.Mathf.Clamp01(alpha);
        // Only the alpha of the current GUI tint is replaced; its red, green and blue stay as they
        // were, so they still tint the texture.
        UnityEngine.Color color = UnityEngine.GUI.color;
        color.a = alpha;
        UnityEngine.GUI.color = color;
        UnityEngine.GUI.depth = drawDepth;
        // The rectangle is rebuilt from Screen.width and Screen.height on each call, so the
        // overlay follows resolution changes.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), fadeOutTexture);
    }
    /// <summary>
    /// Reverses the ramp so OnGUI lowers alpha toward 0 on its following calls.
    /// </summary>
    public virtual void fadeIn() => fadeDir = -1;
    /// <summary>
    /// Called by each LevelN coroutine before its wait. After this, OnGUI raises alpha toward 1.
    /// </summary>
    public virtual void fadeOut() => fadeDir = 1;
    /// <summary>
    /// Runs every frame. It first re-applies the lock state from the levelReached values, then
    /// handles a click. The order matters: the click tests read the enabled flags written just
    /// above in the same frame.
    /// </summary>
    public virtual void Update() {
        // levelReached1 drives both level 1 and level 2: 1 opens both, and 0 opens level 1 but
        // locks level 2. Example: SavedLevel1 = 1, SavedLevel2 = 1 and the rest 0 gives levels 1
        // to 3 open and 4 to 25 locked.
        if (levelReached1 == 1) {
            level1Unlocked.enabled = true;
            level1Locked.enabled = false;
            level1Collider.SetActive(true);
            level2Unlocked.enabled = true;
            level2Locked.enabled = false;
            level2Collider.SetActive(true);
        } else if (levelReached1 == 0) {
            level1Unlocked.enabled = true;
            level1Locked.enabled = false;
            level1Collider.SetActive(true);
            level2Unlocked.enabled = false;
            level2Locked.enabled = true;
            level2Collider.SetActive(false);
        }
        // From here on each block is shifted by one: levelReachedN opens or locks level N+1 alone,
        // without touching level N.
        if (levelReached2 == 1) {
            level3Unlocked.enabled = true;
            level3Locked.enabled = false;
            level3Collider.SetActive(true);
        } else if (levelReached2 == 0) {
            level3Unlocked.enabled = false;
            level3Locked.enabled = true;
            level3Collider.SetActive(false);
        }
        if (levelReached3 == 1) {
            level4Unlocked.enabled = true;
            level4Locked.enabled = false;
            level4Collider.SetActive(true);
        } else if (levelReached3 == 0) {
            level4Unlocked.enabled = false;
            level4Locked.enabled = true;
            level4Collider.SetActive(false);
        }
        if (levelReached4 == 1) {
            level5Unlocked.enabled = true;
            level5Locked.enabled = false;
            level5Collider.SetActive(true);
        } else if (levelReached4 == 0) {
            level5Unlocked.enabled = false;
            level5Locked.enabled = true;
            level5Collider.SetActive(false);
        }
        if (levelReached5 == 1) {
            level6Unlocked.enabled = true;
            level6Locked.enabled = false;
            level6Collider.SetActive(true);
        } else if (levelReached5 == 0) {
            level6Unlocked.enabled = false;
            level6Locked.enabled = true;
            level6Collider.SetActive(false);
        }
        if (levelReached6 == 1) {
            level7Unlocked.enabled = true;
            level7Locked.enabled = false;
            level7Collider.SetActive(true);
        } else if (levelReached6 == 0) {
            level7Unlocked.enabled = false;
            level7Locked.enabled = true;
            level7Collider.SetActive(false);
        }
        if (levelReached7 == 1) {
            level8Unlocked.enabled = true;
            level8Locked.enabled = false;
            level8Collider.SetActive(true);
        } else if (levelReached7 == 0) {
            level8Unlocked.enabled = false;
            level8Locked.enabled = true;
            level8Collider.SetActive(false);
        }
        if (levelReached8 == 1) {
            level9Unlocked.enabled = true;
            level9Locked.enabled = false;
            level9Collider.SetActive(true);
        } else if (levelReached8 == 0) {
            level9Unlocked.enabled = false;
            level9Locked.enabled = true;
            level9Collider.SetActive(false);
        }
        // Two-digit levels follow the same rule, with levelReached9 controlling level 10.
        if (levelReached9 == 1) {
            level10Unlocked.enabled = true;
            level10Locked.enabled = false;
            level10Collider.SetActive(true);
        } else if (levelReached9 == 0) {
            level10Unlocked.enabled = false;
            level10Locked.enabled = true;
            level10Collider.SetActive(false);
        }
        if (levelReached10 == 1) {
            level11Unlocked.enabled = true;
            level11Locked.enabled = false;
            level11Collider.SetActive(true);
        } else if (levelReached10 == 0) {
            level11Unlocked.enabled = false;
            level11Locked.enabled = true;
            level11Collider.SetActive(false);
        }
        if (levelReached11 == 1) {
            level12Unlocked.enabled = true;
            level12Locked.enabled = false;
            level12Collider.SetActive(true);
        } else if (levelReached11 == 0) {
            level12Unlocked.enabled = false;
            level12Locked.enabled = true;
            level12Collider.SetActive(false);
        }
        if (levelReached12 == 1) {
            level13Unlocked.enabled = true;
            level13Locked.enabled = false;
            level13Collider.SetActive(true);
        } else if (levelReached12 == 0) {
            level13Unlocked.enabled = false;
            level13Locked.enabled = true;
            level13Collider.SetActive(false);
        }
        if (levelReached13 == 1) {
            level14Unlocked.enabled = true;
            level14Locked.enabled = false;
            level14Collider.SetActive(true);
        } else if (levelReached13 == 0) {
            level14Unlocked.enabled = false;
            level14Locked.enabled = true;
            level14Collider.SetActive(false);
        }
        if (levelReached14 == 1) {
            level15Unlocked.enabled = true;
            level15Locked.enabled = false;
            level15Collider.SetActive(true);
        } else if (levelReached14 == 0) {
            level15Unlocked.enabled = false;
            level15Locked.enabled = true;
            level15Collider.SetActive(false);
        }
        if (levelReached15 == 1) {
            level16Unlocked.enabled = true;
            level16Locked.enabled = false;
            level16Collider.SetActive(true);
        } else if (levelReached15 == 0) {
            level16Unlocked.enabled = false;
            level16Locked.enabled = true;
            level16Collider.SetActive(false);
        }
        if (levelReached16 == 1) {
            level17Unlocked.enabled = true;
            level17Locked.enabled = false;
            level17Collider.SetActive(true);
        } else if (levelReached16 == 0) {
            level17Unlocked.enabled = false;
            level17Locked.enabled = true;
            level17Collider.SetActive(false);
        }
        if (levelReached17 == 1) {
            level18Unlocked.enabled = true;
            level18Locked.enabled = false;
            level18Collider.SetActive(true);
        } else if (levelReached17 == 0) {
            level18Unlocked.enabled = false;
            level18Locked.enabled = true;
            level18Collider.SetActive(false);
        }
        if (levelReached18 == 1) {
            level19Unlocked.enabled = true;
            level19Locked.enabled = false;
            level19Collider.SetActive(true);
        } else if (levelReached18 == 0) {
            level19Unlocked.enabled = false;
            level19Locked.enabled = true;
            level19Collider.SetActive(false);
        }
        if (levelReached19 == 1) {
            level20Unlocked.enabled = true;
            level20Locked.enabled = false;
            level20Collider.SetActive(true);
        } else if (levelReached19 == 0) {
            level20Unlocked.enabled = false;
            level20Locked.enabled = true;
            level20Collider.SetActive(false);
        }
        if (levelReached20 == 1) {
            level21Unlocked.enabled = true;
            level21Locked.enabled = false;
            level21Collider.SetActive(true);
        } else if (levelReached20 == 0) {
            level21Unlocked.enabled = false;
            level21Locked.enabled = true;
            level21Collider.SetActive(false);
        }
        if (levelReached21 == 1) {
            level22Unlocked.enabled = true;
            level22Locked.enabled = false;
            level22Collider.SetActive(true);
        } else if (levelReached21 == 0) {
            level22Unlocked.enabled = false;
            level22Locked.enabled = true;
            level22Collider.SetActive(false);
        }
        if (levelReached22 == 1) {
            level23Unlocked.enabled = true;
            level23Locked.enabled = false;
            level23Collider.SetActive(true);
        } else if (levelReached22 == 0) {
            level23Unlocked.enabled = false;
            level23Locked.enabled = true;
            level23Collider.SetActive(false);
        }
        if (levelReached23 == 1) {
            level24Unlocked.enabled = true;
            level24Locked.enabled = false;
            level24Collider.SetActive(true);
        } else if (levelReached23 == 0) {
            level24Unlocked.enabled = false;
            level24Locked.enabled = true;
            level24Collider.SetActive(false);
        }
        // Final block: levelReached24 opens or locks level 25, the highest level with textures and
        // an object.
        if (levelReached24 == 1) {
            level25Unlocked.enabled = true;
            level25Locked.enabled = false;
            level25Collider.SetActive(true);
        } else if (levelReached24 == 0) {
            level25Unlocked.enabled = false;
            level25Locked.enabled = true;
            level25Collider.SetActive(false);
        }
        // GetMouseButtonDown(0) is true only on the frame the left button goes down, so holding
        // the button does not trigger this again on later frames.
        if (UnityEngine.Input.GetMouseButtonDown(0)) {
            // A level responds only if its locked texture is off and its unlocked one is on.
            // Input.mousePosition and GetScreenRect are both in screen pixels, so the rectangle
            // test compares like with like. The tests are separate ifs rather than an else chain,
            // so one click inside overlapping rectangles starts every matching coroutine.
            if (!level1Locked.enabled && level1Unlocked.enabled) if (level1Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level1());
            if (!level2Locked.enabled && level2Unlocked.enabled) if (level2Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level2());
            if (!level3Locked.enabled && level3Unlocked.enabled) if (level3Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level3());
            if (!level4Locked.enabled && level4Unlocked.enabled) if (level4Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level4());
            if (!level5Locked.enabled && level5Unlocked.enabled) if (level5Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level5());
            if (!level6Locked.enabled && level6Unlocked.enabled) if (level6Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level6());
            if (!level7Locked.enabled && level7Unlocked.enabled) if (level7Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level7());
            if (!level8Locked.enabled && level8Unlocked.enabled) if (level8Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level8());
            if (!level9Locked.enabled && level9Unlocked.enabled) if (level9Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level9());
            if (!level10Locked.enabled && level10Unlocked.enabled) if (level10Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level10());
            if (!level11Locked.enabled && level11Unlocked.enabled) if (level11Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level11());
            if (!level12Locked.enabled && level12Unlocked.enabled) if (level12Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level12());
            if (!level13Locked.enabled && level13Unlocked.enabled) if (level13Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level13());
            if (!level14Locked.enabled && level14Unlocked.enabled) if (level14Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level14());
            if (!level15Locked.enabled && level15Unlocked.enabled) if (level15Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level15());
            if (!level16Locked.enabled && level16Unlocked.enabled) if (level16Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level16());
            if (!level17Locked.enabled && level17Unlocked.enabled) if (level17Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level17());
            if (!level18Locked.enabled && level18Unlocked.enabled) if (level18Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level18());
            if (!level19Locked.enabled && level19Unlocked.enabled) if (level19Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level19());
            if (!level20Locked.enabled && level20Unlocked.enabled) if (level20Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level20());
            if (!level21Locked.enabled && level21Unlocked.enabled) if (level21Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level21());
            if (!level22Locked.enabled && level22Unlocked.enabled) if (level22Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level22());
            if (!level23Locked.enabled && level23Unlocked.enabled) if (level23Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level23());
            if (!level24Locked.enabled && level24Unlocked.enabled) if (level24Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level24());
            // Level 25 uses the same enabled and rectangle test as the others, so it opens only
            // when levelReached24 is 1.
            if (!level25Locked.enabled && level25Unlocked.enabled) if (level25Unlocked.GetScreenRect().Contains(UnityEngine.Input.mousePosition)) StartCoroutine(Level25());
        }
    }
    public virtual void Main() {
    }
}
