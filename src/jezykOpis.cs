/*
 * Fills ten on-screen GUIText labels with one block of strings chosen by a stored language code
 * and a place key. Start reads the code saved under the PlayerPrefs key "jezyk" into lang and
 * finds the ten label objects by scene name, storing them in textField. setText(msg) then picks
 * one per-language method from lang. That method picks the array whose place key equals msg and
 * copies its entries, index for index, into the labels. When lang or msg matches no branch nothing
 * is written, and the labels keep their previous text.
 */
using System;
using UnityEngine;


/// <summary>
/// Every string array here is a public serialized field, so its contents come from the inspector or
/// scene data, and nothing in this class writes to them. Each array holds the strings for one place
/// in one language, and entry i becomes the text of label textField[i].
/// </summary>
[Serializable]
public class jezykOpis : MonoBehaviour
{
    /// <summary>
    /// Language code that setText switches on; the codes it checks are "pl", "de", "fr", "hiszp",
    /// "jap", "korea", "uk", "usa" and "wlochy". Start overwrites it only when PlayerPrefs holds
    /// "jezyk", otherwise the serialized value stays.
    /// </summary>
    public string lang;
    /// <summary>
    /// PL group, used when lang is "pl". PLLang reads element 9 of each array it tests before it
    /// compares msg, so every array in this group needs at least ten entries.
    /// </summary>
    public string[] amazoniaLangPL;
    public string[] japoniaLangPL;
    public string[] chinyLangPL;
    public string[] egiptLangPL;
    public string[] kanionLangPL;
    public string[] karaibyLangPL;
    public string[] londynLangPL;
    public string[] madrytLangPL;
    public string[] moskwaLangPL;
    public string[] norwegiaLangPL;
    public string[] nyLangPL;
    public string[] paryzLangPL;
    public string[] rzymLangPL;
    public string[] sacharaLangPL;
    /// <summary>
    /// UK group, read by UKLang, which setText calls for both "uk" and "usa", so those two codes
    /// show the same text.
    /// </summary>
    public string[] amazoniaLangUK;
    public string[] japoniaLangUK;
    public string[] chinyLangUK;
    public string[] egiptLangUK;
    public string[] kanionLangUK;
    public string[] karaibyLangUK;
    public string[] londynLangUK;
    public string[] madrytLangUK;
    public string[] moskwaLangUK;
    public string[] norwegiaLangUK;
    public string[] nyLangUK;
    public string[] paryzLangUK;
    public string[] rzymLangUK;
    public string[] sacharaLangUK;
    /// <summary>
    /// JP group, selected by lang "jap" through JAPLang.
    /// </summary>
    public string[] amazoniaLangJP;
    public string[] japoniaLangJP;
    public string[] chinyLangJP;
    public string[] egiptLangJP;
    public string[] kanionLangJP;
    public string[] karaibyLangJP;
    public string[] londynLangJP;
    public string[] madrytLangJP;
    public string[] moskwaLangJP;
    public string[] norwegiaLangJP;
    public string[] nyLangJP;
    public string[] paryzLangJP;
    public string[] rzymLangJP;
    public string[] sacharaLangJP;
    /// <summary>
    /// SP group, selected by lang "hiszp" through HISZPLang; the array suffix and the lang code
    /// differ, so the mapping exists only in setText.
    /// </summary>
    public string[] amazoniaLangSP;
    public string[] japoniaLangSP;
    public string[] chinyLangSP;
    public string[] egiptLangSP;
    public string[] kanionLangSP;
    public string[] karaibyLangSP;
    public string[] londynLangSP;
    public string[] madrytLangSP;
    public string[] moskwaLangSP;
    public string[] norwegiaLangSP;
    public string[] nyLangSP;
    public string[] paryzLangSP;
    public string[] rzymLangSP;
    public string[] sacharaLangSP;
    /// <summary>
    /// IT group, selected by lang "wlochy" through WLOCHYLang.
    /// </summary>
    public string[] amazoniaLangIT;
    public string[] japoniaLangIT;
    public string[] chinyLangIT;
    public string[] egiptLangIT;
    public string[] kanionLangIT;
    public string[] karaibyLangIT;
    public string[] londynLangIT;
    public string[] madrytLangIT;
    public string[] moskwaLangIT;
    public string[] norwegiaLangIT;
    public string[] nyLangIT;
    public string[] paryzLangIT;
    public string[] rzymLangIT;
    public string[] sacharaLangIT;
    /// <summary>
    /// DE group, selected by lang "de" through DELang.
    /// </summary>
    public string[] amazoniaLangDE;
    public string[] japoniaLangDE;
    public string[] chinyLangDE;
    public string[] egiptLangDE;
    public string[] kanionLangDE;
    public string[] karaibyLangDE;
    public string[] londynLangDE;
    public string[] madrytLangDE;
    public string[] moskwaLangDE;
    public string[] norwegiaLangDE;
    public string[] nyLangDE;
    public string[] paryzLangDE;
    public string[] rzymLangDE;
    public string[] sacharaLangDE;
    /// <summary>
    /// FR group, selected by lang "fr" through FRLang.
    /// </summary>
    public string[] amazoniaLangFR;
    public string[] japoniaLangFR;
    public string[] chinyLangFR;
    public string[] egiptLangFR;
    public string[] kanionLangFR;
    public string[] karaibyLangFR;
    public string[] londynLangFR;
    public string[] madrytLangFR;
    public string[] moskwaLangFR;
    public string[] norwegiaLangFR;
    public string[] nyLangFR;
    public string[] paryzLangFR;
    public string[] rzymLangFR;
    public string[] sacharaLangFR;
    /// <summary>
    /// Label objects, one per string index. Start assigns indexes 0 to 9 into the existing array
    /// without resizing it, so the serialized array needs at least ten slots. Any slot past 9 keeps
    /// its serialized value but is still written by the copy loops.
    /// </summary>
    public GameObject[] textField;

    /// <summary>
    /// Prepares the two pieces of state setText reads: the language code and the label references.
    /// </summary>
    public virtual void Start()
    {
        bool cond0 = true;
        // HasKey compared with true is a plain presence test. When the key is absent, lang keeps
        // its serialized value, and if that matches no code in setText, no text is ever set.
        if (PlayerPrefs.HasKey("jezyk") == cond0)
            lang = PlayerPrefs.GetString("jezyk");
        // GameObject.Find searches active objects by exact name and returns null when none
        // matches. Every label must therefore exist and be active when Start runs, because the
        // copy loops call GetComponent on each entry. The names run GuiOpis1 to GuiOpis8, and the
        // last two are GuiOpis9k and GuiOpis10k.
        textField[0] = GameObject.Find("GuiOpis1");
        textField[1] = GameObject.Find("GuiOpis2");
        textField[2] = GameObject.Find("GuiOpis3");
        textField[3] = GameObject.Find("GuiOpis4");
        textField[4] = GameObject.Find("GuiOpis5");
        textField[5] = GameObject.Find("GuiOpis6");
        textField[6] = GameObject.Find("GuiOpis7");
        textField[7] = GameObject.Find("GuiOpis8");
        textField[8] = GameObject.Find("GuiOpis9k");
        textField[9] = GameObject.Find("GuiOpis10k");
    }

    /// <summary>
    /// Sends msg to the method for the current language. The comparisons are exact and
    /// case-sensitive, so "PL" or " pl" match nothing and the labels stay as they were. Example:
    /// lang "usa" fails the first six tests and reaches UKLang through the shared "uk" branch.
    /// </summary>
    public virtual void setText(string msg)
    {
        // A null lang, possible when neither PlayerPrefs nor the inspector set it, fails every
        // comparison without throwing, since string equality with null is simply false.
        if (lang == "pl")
            PLLang(msg);
        else if (lang == "de")
            DELang(msg);
        else if (lang == "fr")
            FRLang(msg);
        else if (lang == "hiszp")
            HISZPLang(msg);
        else if (lang == "jap")
            JAPLang(msg);
        else if (lang == "korea")
            KOREALang(msg);
        else if (lang == "uk" || lang == "usa")
            UKLang(msg);
        else if (lang == "wlochy")
            WLOCHYLang(msg);
    }

    /// <summary>
    /// Each branch checks the array's tenth entry before msg, and &amp;&amp; evaluates left to
    /// right. For msg "rzym", element 9 is read from the amazonia, japonia, chiny, egipt, kanion,
    /// karaiby, londyn, madryt, moskwa, norwegia, ny, paryz and rzym arrays. Those thirteen arrays
    /// must each exist and hold at least ten entries. The first branch whose entry 9 is non-null
    /// and whose key equals msg wins, and the rest are skipped.
    /// </summary>
    public virtual void PLLang(string msg)
    {
        if ((amazoniaLangPL[9] != null) && (msg == "amazonia"))
        {
            // Copies element i into label i for every label, so the array must be at least
            // textField.Length long. With ten labels, entries 0 to 9 go to GuiOpis1 through
            // GuiOpis10k. Each label needs a GUIText component, since GetComponent returns null
            // without one and setting text on null throws.
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = amazoniaLangPL[i];
        }
        else if ((japoniaLangPL[9] != null) && (msg == "japonia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = japoniaLangPL[i];
        }
        else if ((chinyLangPL[9] != null) && (msg == "chiny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = chinyLangPL[i];
        }
        else if ((egiptLangPL[9] != null) && (msg == "egipt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = egiptLangPL[i];
        }
        else if ((kanionLangPL[9] != null) && (msg == "kanion"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = kanionLangPL[i];
        }
        else if ((karaibyLangPL[9] != null) && (msg == "karaiby"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = karaibyLangPL[i];
        }
        else if ((londynLangPL[9] != null) && (msg == "londyn"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = londynLangPL[i];
        }
        else if ((madrytLangPL[9] != null) && (msg == "madryt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = madrytLangPL[i];
        }
        else if ((moskwaLangPL[9] != null) && (msg == "moskwa"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = moskwaLangPL[i];
        }
        else if ((norwegiaLangPL[9] != null) && (msg == "norwegia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = norwegiaLangPL[i];
        }
        else if ((nyLangPL[9] != null) && (msg == "ny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = nyLangPL[i];
        }
        else if ((paryzLangPL[9] != null) && (msg == "paryz"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = paryzLangPL[i];
        }
        else if ((rzymLangPL[9] != null) && (msg == "rzym"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = rzymLangPL[i];
        }
        else if ((sacharaLangPL[9] != null) && (msg == "sachara"))
        {
            // Last key tested. An msg outside the fourteen keys, or a matching key whose entry 9
            // is null, falls out of the chain without touching any label.
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = sacharaLangPL[i];
        }
    }

    /// <summary>
    /// Same chain as PLLang over the DE arrays. Example: lang "de", msg "moskwa" tests entry 9 of
    /// the first nine DE arrays. moskwaLangDE is the ninth, so the chain stops there and
    /// moskwaLangDE[0] to [9] become the texts of GuiOpis1 to GuiOpis10k.
    /// </summary>
    public virtual void DELang(string msg)
    {
        // If amazoniaLangDE[9] is null, this branch is passed over even for msg "amazonia". No
        // later key equals "amazonia", so the labels are left unchanged.
        if ((amazoniaLangDE[9] != null) && (msg == "amazonia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = amazoniaLangDE[i];
        }
        else if ((japoniaLangDE[9] != null) && (msg == "japonia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = japoniaLangDE[i];
        }
        else if ((chinyLangDE[9] != null) && (msg == "chiny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = chinyLangDE[i];
        }
        else if ((egiptLangDE[9] != null) && (msg == "egipt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = egiptLangDE[i];
        }
        else if ((kanionLangDE[9] != null) && (msg == "kanion"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = kanionLangDE[i];
        }
        else if ((karaibyLangDE[9] != null) && (msg == "karaiby"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = karaibyLangDE[i];
        }
        else if ((londynLangDE[9] != null) && (msg == "londyn"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = londynLangDE[i];
        }
        else if ((madrytLangDE[9] != null) && (msg == "madryt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = madrytLangDE[i];
        }
        else if ((moskwaLangDE[9] != null) && (msg == "moskwa"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = moskwaLangDE[i];
        }
        else if ((norwegiaLangDE[9] != null) && (msg == "norwegia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = norwegiaLangDE[i];
        }
        else if ((nyLangDE[9] != null) && (msg == "ny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = nyLangDE[i];
        }
        else if ((paryzLangDE[9] != null) && (msg == "paryz"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = paryzLangDE[i];
        }
        else if ((rzymLangDE[9] != null) && (msg == "rzym"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = rzymLangDE[i];
        }
        else if ((sacharaLangDE[9] != null) && (msg == "sachara"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = sacharaLangDE[i];
        }
    }

    /// <summary>
    /// FR arrays, chosen by lang "fr". Example: msg "ny" tests eleven arrays, amazoniaLangFR
    /// through nyLangFR, and copies nyLangFR into the labels. An msg such as "NY" matches no key
    /// and leaves the labels as they were.
    /// </summary>
    public virtual void FRLang(string msg)
    {
        if ((amazoniaLangFR[9] != null) && (msg == "amazonia"))
        {
            // The loop bound comes from textField, not from the FR array. A shorter array throws
            // partway through, and the labels before that index have already been updated.
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = amazoniaLangFR[i];
        }
        else if ((japoniaLangFR[9] != null) && (msg == "japonia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = japoniaLangFR[i];
        }
        else if ((chinyLangFR[9] != null) && (msg == "chiny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = chinyLangFR[i];
        }
        else if ((egiptLangFR[9] != null) && (msg == "egipt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = egiptLangFR[i];
        }
        else if ((kanionLangFR[9] != null) && (msg == "kanion"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = kanionLangFR[i];
        }
        else if ((karaibyLangFR[9] != null) && (msg == "karaiby"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = karaibyLangFR[i];
        }
        else if ((londynLangFR[9] != null) && (msg == "londyn"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = londynLangFR[i];
        }
        else if ((madrytLangFR[9] != null) && (msg == "madryt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = madrytLangFR[i];
        }
        else if ((moskwaLangFR[9] != null) && (msg == "moskwa"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = moskwaLangFR[i];
        }
        else if ((norwegiaLangFR[9] != null) && (msg == "norwegia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = norwegiaLangFR[i];
        }
        else if ((nyLangFR[9] != null) && (msg == "ny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = nyLangFR[i];
        }
        else if ((paryzLangFR[9] != null) && (msg == "paryz"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = paryzLangFR[i];
        }
        else if ((rzymLangFR[9] != null) && (msg == "rzym"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = rzymLangFR[i];
        }
        else if ((sacharaLangFR[9] != null) && (msg == "sachara"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = sacharaLangFR[i];
        }
    }

    /// <summary>
    /// SP arrays, reached when lang is "hiszp". Example: msg "kanion" tests entry 9 of the
    /// amazonia, japonia, chiny, egipt and kanion SP arrays, five in all, then writes kanionLangSP
    /// into the labels.
    /// </summary>
    public virtual void HISZPLang(string msg)
    {
        if ((amazoniaLangSP[9] != null) && (msg == "amazonia"))
        {
            // GetComponent<GUIText>() runs for every label on every call; the component is not
            // cached between calls.
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = amazoniaLangSP[i];
        }
        else if ((japoniaLangSP[9] != null) && (msg == "japonia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = japoniaLangSP[i];
        }
        else if ((chinyLangSP[9] != null) && (msg == "chiny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = chinyLangSP[i];
        }
        else if ((egiptLangSP[9] != null) && (msg == "egipt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = egiptLangSP[i];
        }
        else if ((kanionLangSP[9] != null) && (msg == "kanion"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = kanionLangSP[i];
        }
        else if ((karaibyLangSP[9] != null) && (msg == "karaiby"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = karaibyLangSP[i];
        }
        else if ((londynLangSP[9] != null) && (msg == "londyn"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = londynLangSP[i];
        }
        else if ((madrytLangSP[9] != null) && (msg == "madryt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = madrytLangSP[i];
        }
        else if ((moskwaLangSP[9] != null) && (msg == "moskwa"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = moskwaLangSP[i];
        }
        else if ((norwegiaLangSP[9] != null) && (msg == "norwegia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = norwegiaLangSP[i];
        }
        else if ((nyLangSP[9] != null) && (msg == "ny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = nyLangSP[i];
        }
        else if ((paryzLangSP[9] != null) && (msg == "paryz"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = paryzLangSP[i];
        }
        else if ((rzymLangSP[9] != null) && (msg == "rzym"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = rzymLangSP[i];
        }
        else if ((sacharaLangSP[9] != null) && (msg == "sachara"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = sacharaLangSP[i];
        }
    }

    /// <summary>
    /// JP arrays, reached when lang is "jap". Example: msg "japonia" tests amazoniaLangJP[9] and
    /// then japoniaLangJP[9], and copies japoniaLangJP. amazoniaLangJP must still have ten entries
    /// for the chain to get that far.
    /// </summary>
    public virtual void JAPLang(string msg)
    {
        if ((amazoniaLangJP[9] != null) && (msg == "amazonia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = amazoniaLangJP[i];
        }
        else if ((japoniaLangJP[9] != null) && (msg == "japonia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = japoniaLangJP[i];
        }
        else if ((chinyLangJP[9] != null) && (msg == "chiny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = chinyLangJP[i];
        }
        else if ((egiptLangJP[9] != null) && (msg == "egipt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = egiptLangJP[i];
        }
        else if ((kanionLangJP[9] != null) && (msg == "kanion"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = kanionLangJP[i];
        }
        else if ((karaibyLangJP[9] != null) && (msg == "karaiby"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = karaibyLangJP[i];
        }
        else if ((londynLangJP[9] != null) && (msg == "londyn"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = londynLangJP[i];
        }
        else if ((madrytLangJP[9] != null) && (msg == "madryt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = madrytLangJP[i];
        }
        else if ((moskwaLangJP[9] != null) && (msg == "moskwa"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = moskwaLangJP[i];
        }
        else if ((norwegiaLangJP[9] != null) && (msg == "norwegia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = norwegiaLangJP[i];
        }
        else if ((nyLangJP[9] != null) && (msg == "ny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = nyLangJP[i];
        }
        else if ((paryzLangJP[9] != null) && (msg == "paryz"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = paryzLangJP[i];
        }
        else if ((rzymLangJP[9] != null) && (msg == "rzym"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = rzymLangJP[i];
        }
        else if ((sacharaLangJP[9] != null) && (msg == "sachara"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = sacharaLangJP[i];
        }
    }

    public virtual void KOREALang(string msg)
    {
    }

    /// <summary>
    /// UK arrays, shared by lang "uk" and "usa". Example: msg "sachara" is the longest path,
    /// reading entry 9 of all fourteen UK arrays before copying sacharaLangUK.
    /// </summary>
    public virtual void UKLang(string msg)
    {
        if ((amazoniaLangUK[9] != null) && (msg == "amazonia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = amazoniaLangUK[i];
        }
        else if ((japoniaLangUK[9] != null) && (msg == "japonia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = japoniaLangUK[i];
        }
        else if ((chinyLangUK[9] != null) && (msg == "chiny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = chinyLangUK[i];
        }
        else if ((egiptLangUK[9] != null) && (msg == "egipt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = egiptLangUK[i];
        }
        else if ((kanionLangUK[9] != null) && (msg == "kanion"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = kanionLangUK[i];
        }
        else if ((karaibyLangUK[9] != null) && (msg == "karaiby"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = karaibyLangUK[i];
        }
        else if ((londynLangUK[9] != null) && (msg == "londyn"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = londynLangUK[i];
        }
        else if ((madrytLangUK[9] != null) && (msg == "madryt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = madrytLangUK[i];
        }
        else if ((moskwaLangUK[9] != null) && (msg == "moskwa"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = moskwaLangUK[i];
        }
        else if ((norwegiaLangUK[9] != null) && (msg == "norwegia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = norwegiaLangUK[i];
        }
        else if ((nyLangUK[9] != null) && (msg == "ny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = nyLangUK[i];
        }
        else if ((paryzLangUK[9] != null) && (msg == "paryz"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = paryzLangUK[i];
        }
        else if ((rzymLangUK[9] != null) && (msg == "rzym"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = rzymLangUK[i];
        }
        else if ((sacharaLangUK[9] != null) && (msg == "sachara"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = sacharaLangUK[i];
        }
    }

    /// <summary>
    /// IT arrays, reached when lang is "wlochy". Example: msg "londyn" tests seven arrays,
    /// amazoniaLangIT to londynLangIT, and copies londynLangIT. The place keys are the same
    /// fourteen strings in every language method, so the msg a caller passes does not depend on the
    /// language.
    /// </summary>
    public virtual void WLOCHYLang(string msg)
    {
        if ((amazoniaLangIT[9] != null) && (msg == "amazonia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = amazoniaLangIT[i];
        }
        else if ((japoniaLangIT[9] != null) && (msg == "japonia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = japoniaLangIT[i];
        }
        else if ((chinyLangIT[9] != null) && (msg == "chiny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = chinyLangIT[i];
        }
        else if ((egiptLangIT[9] != null) && (msg == "egipt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = egiptLangIT[i];
        }
        else if ((kanionLangIT[9] != null) && (msg == "kanion"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = kanionLangIT[i];
        }
        else if ((karaibyLangIT[9] != null) && (msg == "karaiby"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = karaibyLangIT[i];
        }
        else if ((londynLangIT[9] != null) && (msg == "londyn"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = londynLangIT[i];
        }
        else if ((madrytLangIT[9] != null) && (msg == "madryt"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = madrytLangIT[i];
        }
        else if ((moskwaLangIT[9] != null) && (msg == "moskwa"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = moskwaLangIT[i];
        }
        else if ((norwegiaLangIT[9] != null) && (msg == "norwegia"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = norwegiaLangIT[i];
        }
        else if ((nyLangIT[9] != null) && (msg == "ny"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = nyLangIT[i];
        }
        else if ((paryzLangIT[9] != null) && (msg == "paryz"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = paryzLangIT[i];
        }
        else if ((rzymLangIT[9] != null) && (msg == "rzym"))
        {
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = rzymLangIT[i];
        }
        else if ((sacharaLangIT[9] != null) && (msg == "sachara"))
        {
            // The chain is if/else, so at most one array is copied per call. Calling setText again
            // with another msg overwrites every label in turn.
            for (int i = 0; i < textField.Length; i++) textField[i].GetComponent<GUIText>().text = sacharaLangIT[i];
        }
    }

}
