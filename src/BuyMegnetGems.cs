/*
 * Runs a shop screen where four power-ups (Magnet, Doodle Doo, Big Bite and Shield) are each
 * upgraded through five tiers, paid from a coin balance kept in PlayerPrefs under "TotalBottles".
 * Start restores the balance label. It then reads per-tier flags from PlayerPrefs to light the
 * filled-round images and set each price label to the next tier's cost, or swaps in the maxed-out
 * objects once tier five is owned. Each buy method finds the first unlit round image and charges
 * that tier's price from the number shown in the balance label. It writes the new balance and the
 * tier flag back to PlayerPrefs, and records a level key, PowerUpType and AchievementId. The
 * balance label text and the round images' active state are the shared state every buy method
 * reads, so they depend on Start having set them first.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;



public class BuyMegnetGems : MonoBehaviour
{
    /// <summary>
    /// Balance label. The buy methods parse this text as the current balance and rewrite it after
    /// each purchase, so it must hold only an integer string.
    /// </summary>
    public Text TotalcoinsCollect;
    /// <summary>
    /// Copy of the saved balance made once in Start. Purchases update only the label and
    /// PlayerPrefs, so this keeps the value it had at Start.
    /// </summary>
    public string TotalCoinString;
    /// <summary>
    /// Integer copy of the saved balance, also set only in Start and not changed by purchases.
    /// </summary>
    public int TotalCoinInt;
    /// <summary>
    /// Five round images per power-up. Index k lit means tier k+1 is owned, and every buy method
    /// indexes 0 to 4, so each list needs at least five entries.
    /// </summary>
    public List<GameObject> Magnet_Fill_Round_Images;
    public List<GameObject> Doodle_Doo_Fill_Round_Images;
    public List<GameObject> Big_Bite_Fill_Round_Images;
    public List<GameObject> Shield_Fill_Round_Images;
    /// <summary>
    /// Tier k costs IncreasePriceRate[k], so maxing one power-up costs 1000+3000+8000+10000+15000 =
    /// 37000 coins. Unity serializes public fields, so a value set in the Inspector replaces this
    /// initializer. At least five entries are needed.
    /// </summary>
    public int[] IncreasePriceRate = { 1000, 3000, 8000, 10000, 15000 }; //Programatically set


    /// <summary>
    /// Price labels whose text is set to the next tier's cost after each purchase and at Start.
    /// </summary>
    public Text Magnet_Price_Text;
    public Text Doodle_Doo_Price_Text;
    public Text Big_Bite_Price_Text;
    public Text Shield_Price_Text;

    /// <summary>
    /// Set on every successful purchase to the type of the power-up just bought; this class never
    /// reads it.
    /// </summary>
    public PowerUp.PowerUpType PowerUpType { get; set; }
    /// <summary>
    /// Set together with PowerUpType to the identifier string of the item just bought; this class
    /// never reads it.
    /// </summary>
    public string AchievementId { get; set; }


    #region Declaration
    /// <summary>
    /// Objects swapped when tier five is bought: Magnet_string is shown while the diamond image,
    /// buy button, M_Price_Text and description are hidden. The same five-object pattern repeats
    /// for each power-up below.
    /// </summary>
    public GameObject Magnet_Diamond_Img;
    public GameObject Magnet_Buy_Button;
    public GameObject Magnet_string;
    public GameObject M_Price_Text;
    public GameObject Magnet_Discription;
    /// <summary>
    /// Tier flags, 1 once the tier is bought. Start loads each from the PlayerPrefs key of the same
    /// name, and the buy method saves it under that key.
    /// </summary>
    int Magnet_Button_click_1 = 0;
    int Magnet_Button_click_2 = 0;
    int Magnet_Button_click_3 = 0;
    int Magnet_Button_click_4 = 0;
    int Magnet_Button_click_5 = 0;


    public GameObject Doodle_Doo_Diamond_Img;
    public GameObject Doodle_Doo_Buy_Button;
    public GameObject Doodle_Doo_string;
    public GameObject D_Price_Text;
    public GameObject Doodle_Doo_Discription;
    /// <summary>
    /// Doodle Doo tier flags, loaded and saved under PlayerPrefs keys that match the field names.
    /// </summary>
    int Doodle_Doo_Button_click_1 = 0;
    int Doodle_Doo_Button_click_2 = 0;
    int Doodle_Doo_Button_click_3 = 0;
    int Doodle_Doo_Button_click_4 = 0;
    int Doodle_Doo_Button_click_5 = 0;

    public GameObject Big_Bite_Diamond_Img;
    public GameObject Big_Bite_Buy_Button;
    public GameObject Big_Bite_string;
    public GameObject B_Price_Text;
    public GameObject Big_Bite_Discription;
    /// <summary>
    /// Big Bite tier flags, stored the same way under keys that match the field names.
    /// </summary>
    int Big_Bite_Button_click_1 = 0;
    int Big_Bite_Button_click_2 = 0;
    int Big_Bite_Button_click_3 = 0;
    int Big_Bite_Button_click_4 = 0;
    int Big_Bite_Button_click_5 = 0;

    public GameObject Shield_Diamond_Img;
    public GameObject Shield_Buy_Button;
    public GameObject Shield_string;
    public GameObject S_Price_Text;
    public GameObject Shield_Discription;
    /// <summary>
    /// Shield tier flags, stored the same way under keys that match the field names.
    /// </summary>
    int Shield_Button_click_1 = 0;
    int Shield_Button_click_2 = 0;
    int Shield_Button_click_3 = 0;
    int Shield_Button_click_4 = 0;
    int Shield_Button_click_5 = 0;




    /// <summary>
    /// Panel shown whenever a purchase is refused for lack of coins; it stays visible until
    /// Ok_Button hides it.
    /// </summary>
    public GameObject NotAvialbleCoinDisplay;
    #endregion


    /// <summary>
    /// Rebuilds the shop display from PlayerPrefs. For each power-up the five flags are checked in
    /// order 1 to 5, and each set flag rewrites all five round images. The highest set flag
    /// therefore decides what is shown: if flags 1 to 3 are 1, the last block wins with three
    /// images lit and price 10000. If no flag is set, the images and price text keep their scene
    /// state.
    /// </summary>
    void Start()
    {

        #region TotalCoins
        // The label is written first because the buy methods take the balance from this text and
        // not from the int field. A missing key yields 0.
        TotalcoinsCollect.text = PlayerPrefs.GetInt("TotalBottles", 0).ToString();
        TotalCoinString = PlayerPrefs.GetInt("TotalBottles", 0).ToString();
        TotalCoinInt = PlayerPrefs.GetInt("TotalBottles", 0);
        #endregion

        #region Magnet
        //Magnet
        #region 1
        Magnet_Button_click_1 = PlayerPrefs.GetInt("Magnet_Button_click_1", 0);
        // Tier 1 owned: only the first round image is lit and the label shows tier 2's price,
        // IncreasePriceRate[1] = 3000.
        if (Magnet_Button_click_1 == 1)
        {
            Magnet_Fill_Round_Images[0].SetActive(true);

            Magnet_Fill_Round_Images[1].SetActive(false);
            Magnet_Fill_Round_Images[2].SetActive(false);
            Magnet_Fill_Round_Images[3].SetActive(false);
            Magnet_Fill_Round_Images[4].SetActive(false);

            // After tier k the label always shows IncreasePriceRate[k], the cost of the next tier.
            Magnet_Price_Text.text = IncreasePriceRate[1].ToString();
        }
        #endregion
        #region 2
        Magnet_Button_click_2 = PlayerPrefs.GetInt("Magnet_Button_click_2", 0);
        // Runs after the tier-1 block, so when both flags are 1 this overwrites its result with
        // two lit images and price 8000.
        if (Magnet_Button_click_2 == 1)
        {
            Magnet_Fill_Round_Images[0].SetActive(true);
            Magnet_Fill_Round_Images[1].SetActive(true);

            Magnet_Fill_Round_Images[2].SetActive(false);
            Magnet_Fill_Round_Images[3].SetActive(false);
            Magnet_Fill_Round_Images[4].SetActive(false);
            Magnet_Price_Text.text = IncreasePriceRate[2].ToString();

        }
        #endregion
        #region 3
        Magnet_Button_click_3 = PlayerPrefs.GetInt("Magnet_Button_click_3", 0);
        // Three lit images, and the label shows tier 4's price of 10000.
        if (Magnet_Button_click_3 == 1)
        {
            Magnet_Fill_Round_Images[0].SetActive(true);
            Magnet_Fill_Round_Images[1].SetActive(true);
            Magnet_Fill_Round_Images[2].SetActive(true);

            Magnet_Fill_Round_Images[3].SetActive(false);
            Magnet_Fill_Round_Images[4].SetActive(false);
            Magnet_Price_Text.text = IncreasePriceRate[3].ToString();
        }
        #endregion
        #region 4
        Magnet_Button_click_4 = PlayerPrefs.GetInt("Magnet_Button_click_4", 0);
        // Four lit images, and the label shows the last tier's price of 15000.
        if (Magnet_Button_click_4 == 1)
        {
            Magnet_Fill_Round_Images[0].SetActive(true);
            Magnet_Fill_Round_Images[1].SetActive(true);
            Magnet_Fill_Round_Images[2].SetActive(true);
            Magnet_Fill_Round_Images[3].SetActive(true);

            Magnet_Fill_Round_Images[4].SetActive(false);
            Magnet_Price_Text.text = IncreasePriceRate[4].ToString();
        }
        #endregion
        #region 5
        Magnet_Button_click_5 = PlayerPrefs.GetInt("Magnet_Button_click_5", 0);
        // All tiers owned: the price label text is not changed here, but the buy controls, price
        // object and description are hidden and Magnet_string is shown instead, so no further
        // purchase can be started.
        if (Magnet_Button_click_5 == 1)
        {
            Magnet_Fill_Round_Images[0].SetActive(true);
            Magnet_Fill_Round_Images[1].SetActive(true);
            Magnet_Fill_Round_Images[2].SetActive(true);
            Magnet_Fill_Round_Images[3].SetActive(true);
            Magnet_Fill_Round_Images[4].SetActive(true);

            Magnet_string.SetActive(true);
            Magnet_Diamond_Img.SetActive(false);
            Magnet_Buy_Button.SetActive(false);
            M_Price_Text.SetActive(false);
            Magnet_Discription.SetActive(false);
        }
        #endregion
        #endregion
        #region Doodle Doo

        // Same five-flag sequence as Magnet, applied to the Doodle Doo images, price label and
        // objects. The highest set flag decides the final state.
        Doodle_Doo_Button_click_1 = PlayerPrefs.GetInt("Doodle_Doo_Button_click_1", 0);
        if (Doodle_Doo_Button_click_1 == 1)
        {
            Doodle_Doo_Fill_Round_Images[0].SetActive(true);

            Doodle_Doo_Fill_Round_Images[1].SetActive(false);
            Doodle_Doo_Fill_Round_Images[2].SetActive(false);
            Doodle_Doo_Fill_Round_Images[3].SetActive(false);
            Doodle_Doo_Fill_Round_Images[4].SetActive(false);
            Doodle_Doo_Price_Text.text = IncreasePriceRate[1].ToString();
        }

        Doodle_Doo_Button_click_2 = PlayerPrefs.GetInt("Doodle_Doo_Button_click_2", 0);
        if (Doodle_Doo_Button_click_2 == 1)
        {
            Doodle_Doo_Fill_Round_Images[0].SetActive(true);
            Doodle_Doo_Fill_Round_Images[1].SetActive(true);

            Doodle_Doo_Fill_Round_Images[2].SetActive(false);
            Doodle_Doo_Fill_Round_Images[3].SetActive(false);
            Doodle_Doo_Fill_Round_Images[4].SetActive(false);
            Doodle_Doo_Price_Text.text = IncreasePriceRate[2].ToString();

        }

        Doodle_Doo_Button_click_3 = PlayerPrefs.GetInt("Doodle_Doo_Button_click_3", 0);
        if (Doodle_Doo_Button_click_3 == 1)
        {
            Doodle_Doo_Fill_Round_Images[0].SetActive(true);
            Doodle_Doo_Fill_Round_Images[1].SetActive(true);
            Doodle_Doo_Fill_Round_Images[2].SetActive(true);

            Doodle_Doo_Fill_Round_Images[3].SetActive(false);
            Doodle_Doo_Fill_Round_Images[4].SetActive(false);
            Doodle_Doo_Price_Text.text = IncreasePriceRate[3].ToString();
        }

        Doodle_Doo_Button_click_4 = PlayerPrefs.GetInt("Doodle_Doo_Button_click_4", 0);
        if (Doodle_Doo_Button_click_4 == 1)
        {
            Doodle_Doo_Fill_Round_Images[0].SetActive(true);
            Doodle_Doo_Fill_Round_Images[1].SetActive(true);
            Doodle_Doo_Fill_Round_Images[2].SetActive(true);
            Doodle_Doo_Fill_Round_Images[3].SetActive(true);

            Doodle_Doo_Fill_Round_Images[4].SetActive(false);
            Doodle_Doo_Price_Text.text = IncreasePriceRate[4].ToString();
        }

        Doodle_Doo_Button_click_5 = PlayerPrefs.GetInt("Doodle_Doo_Button_click_5", 0);
        // Tier five owned for Doodle Doo: the buy controls are replaced by Doodle_Doo_string.
        if (Doodle_Doo_Button_click_5 == 1)
        {
            Doodle_Doo_Fill_Round_Images[0].SetActive(true);
            Doodle_Doo_Fill_Round_Images[1].SetActive(true);
            Doodle_Doo_Fill_Round_Images[2].SetActive(true);
            Doodle_Doo_Fill_Round_Images[3].SetActive(true);
            Doodle_Doo_Fill_Round_Images[4].SetActive(true);
            Doodle_Doo_string.SetActive(true);
            Doodle_Doo_Diamond_Img.SetActive(false);
            Doodle_Doo_Buy_Button.SetActive(false);
            D_Price_Text.SetActive(false);
            Doodle_Doo_Discription.SetActive(false);
        }
        #endregion
        #region Big Bite

        // Same sequence for Big Bite, using the Big_Bite_Button_click_N keys.
        Big_Bite_Button_click_1 = PlayerPrefs.GetInt("Big_Bite_Button_click_1", 0);
        if (Big_Bite_Button_click_1 == 1)
        {
            Big_Bite_Fill_Round_Images[0].SetActive(true);

            Big_Bite_Fill_Round_Images[1].SetActive(false);
            Big_Bite_Fill_Round_Images[2].SetActive(false);
            Big_Bite_Fill_Round_Images[3].SetActive(false);
            Big_Bite_Fill_Round_Images[4].SetActive(false);
            Big_Bite_Price_Text.text = IncreasePriceRate[1].ToString();
        }

        Big_Bite_Button_click_2 = PlayerPrefs.GetInt("Big_Bite_Button_click_2", 0);
        if (Big_Bite_Button_click_2 == 1)
        {
            Big_Bite_Fill_Round_Images[0].SetActive(true);
            Big_Bite_Fill_Round_Images[1].SetActive(true);

            Big_Bite_Fill_Round_Images[2].SetActive(false);
            Big_Bite_Fill_Round_Images[3].SetActive(false);
            Big_Bite_Fill_Round_Images[4].SetActive(false);
            Big_Bite_Price_Text.text = IncreasePriceRate[2].ToString();

        }

        Big_Bite_Button_click_3 = PlayerPrefs.GetInt("Big_Bite_Button_click_3", 0);
        if (Big_Bite_Button_click_3 == 1)
        {
            Big_Bite_Fill_Round_Images[0].SetActive(true);
            Big_Bite_Fill_Round_Images[1].SetActive(true);
            Big_Bite_Fill_Round_Images[2].SetActive(true);

            Big_Bite_Fill_Round_Images[3].SetActive(false);
            Big_Bite_Fill_Round_Images[4].SetActive(false);
            Big_Bite_Price_Text.text = IncreasePriceRate[3].ToString();
        }

        Big_Bite_Button_click_4 = PlayerPrefs.GetInt("Big_Bite_Button_click_4", 0);
        if (Big_Bite_Button_click_4 == 1)
        {
            Big_Bite_Fill_Round_Images[0].SetActive(true);
            Big_Bite_Fill_Round_Images[1].SetActive(true);
            Big_Bite_Fill_Round_Images[2].SetActive(true);
            Big_Bite_Fill_Round_Images[3].SetActive(true);

            Big_Bite_Fill_Round_Images[4].SetActive(false);
            Big_Bite_Price_Text.text = IncreasePriceRate[4].ToString();
        }

        Big_Bite_Button_click_5 = PlayerPrefs.GetInt("Big_Bite_Button_click_5", 0);
        // Tier five owned for Big Bite: the buy controls are replaced by Big_Bite_string.
        if (Big_Bite_Button_click_5 == 1)
        {
            Big_Bite_Fill_Round_Images[0].SetActive(true);
            Big_Bite_Fill_Round_Images[1].SetActive(true);
            Big_Bite_Fill_Round_Images[2].SetActive(true);
            Big_Bite_Fill_Round_Images[3].SetActive(true);
            Big_Bite_Fill_Round_Images[4].SetActive(true);
            Big_Bite_string.SetActive(true);
            Big_Bite_Diamond_Img.SetActive(false);
            Big_Bite_Buy_Button.SetActive(false);
            B_Price_Text.SetActive(false);
            Big_Bite_Discription.SetActive(false);
        }
        #endregion
        #region Shield

        // Same sequence for Shield, using the Shield_Button_click_N keys.
        Shield_Button_click_1 = PlayerPrefs.GetInt("Shield_Button_click_1", 0);
        if (Shield_Button_click_1 == 1)
        {
            Shield_Fill_Round_Images[0].SetActive(true);

            Shield_Fill_Round_Images[1].SetActive(false);
            Shield_Fill_Round_Images[2].SetActive(false);
            Shield_Fill_Round_Images[3].SetActive(false);
            Shield_Fill_Round_Images[4].SetActive(false);
            Shield_Price_Text.text = IncreasePriceRate[1].ToString();
        }

        Shield_Button_click_2 = PlayerPrefs.GetInt("Shield_Button_click_2", 0);
        if (Shield_Button_click_2 == 1)
        {
            Shield_Fill_Round_Images[0].SetActive(true);
            Shield_Fill_Round_Images[1].SetActive(true);

            Shield_Fill_Round_Images[2].SetActive(false);
            Shield_Fill_Round_Images[3].SetActive(false);
            Shield_Fill_Round_Images[4].SetActive(false);
            Shield_Price_Text.text = IncreasePriceRate[2].ToString();

        }

        Shield_Button_click_3 = PlayerPrefs.GetInt("Shield_Button_click_3", 0);
        if (Shield_Button_click_3 == 1)
        {
            Shield_Fill_Round_Images[0].SetActive(true);
            Shield_Fill_Round_Images[1].SetActive(true);
            Shield_Fill_Round_Images[2].SetActive(true);

            Shield_Fill_Round_Images[3].SetActive(false);
            Shield_Fill_Round_Images[4].SetActive(false);
            Shield_Price_Text.text = IncreasePriceRate[3].ToString();
        }

        Shield_Button_click_4 = PlayerPrefs.GetInt("Shield_Button_click_4", 0);
        if (Shield_Button_click_4 == 1)
        {
            Shield_Fill_Round_Images[0].SetActive(true);
            Shield_Fill_Round_Images[1].SetActive(true);
            Shield_Fill_Round_Images[2].SetActive(true);
            Shield_Fill_Round_Images[3].SetActive(true);

            Shield_Fill_Round_Images[4].SetActive(false);
            Shield_Price_Text.text = IncreasePriceRate[4].ToString();
        }

        Shield_Button_click_5 = PlayerPrefs.GetInt("Shield_Button_click_5", 0);
        // Tier five owned for Shield: the buy controls are replaced by Shield_string.
        if (Shield_Button_click_5 == 1)
        {
            Shield_Fill_Round_Images[0].SetActive(true);
            Shield_Fill_Round_Images[1].SetActive(true);
            Shield_Fill_Round_Images[2].SetActive(true);
            Shield_Fill_Round_Images[3].SetActive(true);
            Shield_Fill_Round_Images[4].SetActive(true);
            Shield_string.SetActive(true);
            Shield_Diamond_Img.SetActive(false);
            Shield_Buy_Button.SetActive(false);
            S_Price_Text.SetActive(false);
            Shield_Discription.SetActive(false);
        }
        #endregion
    }

    void Update()
    {

    }
    /// <summary>
    /// Buys the next Magnet tier. The tier is the first round image whose activeSelf is false, so
    /// the scene images, not the int flags, decide what is bought. If all five are lit, no branch
    /// runs and nothing happens.
    /// </summary>
    public void Magnet_Buy_Buton()
    {
        // The balance is parsed from the label text. Convert.ToInt32 throws FormatException on
        // text that is not an integer, which would end the click before anything is charged.
        int i = System.Convert.ToInt32(TotalcoinsCollect.text);
        // Tier 1 is bought only while image 0 is unlit; each later else-if checks the next image.
        if (Magnet_Fill_Round_Images[0].activeSelf == false)
        {

            // A balance equal to the price is enough. For example, 1000 coins buys tier 1 and
            // leaves 0.
            if (i >= IncreasePriceRate[0])
            {
                // The label moves ahead to the next tier's price before the balance is charged.
                Magnet_Price_Text.text = IncreasePriceRate[1].ToString();
                Magnet_Fill_Round_Images[0].SetActive(true);
                // Worked example: with 4500 coins, c = 4500 - 1000 = 3500. A second click then
                // takes the tier-2 branch: 3500 >= 3000 leaves 500, and the label shows 8000.
                int c = i - IncreasePriceRate[0];
                // The label and the saved key get the same value, because the next click reads the
                // label and the next Start reads the key.
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Magnet_Button_click_1 = 1;
                // Saving the flag lets Start relight this image on the next load.
                PlayerPrefs.SetInt("Magnet_Button_click_1", Magnet_Button_click_1);
                // The "GoldenStaff" key holds the Magnet level as a zero-based tier index, 0 for
                // tier 1 up to 4 for tier 5.
                PlayerPrefs.SetInt("GoldenStaff", 0);
                PlayerPrefs.GetInt("GoldenStaff");
                // Every Magnet tier sets the same type and id, so these only record that Magnet
                // was the last item bought.
                PowerUpType = PowerUp.PowerUpType.GoldenStaff;
                AchievementId = "com.example.gangnamrun.fullyupgrademagnet";
            }
            else if (i < IncreasePriceRate[0])
            {
                // Refused purchase: nothing is charged or saved, and only the panel is shown.
                NotAvialbleCoinDisplay.SetActive(true);
            }

        }
        else if (Magnet_Fill_Round_Images[1].activeSelf == false)
        {
            // Tier 2 is reached only when image 0 is lit and image 1 is not. It costs 3000, and
            // afterwards the label shows 8000.
            if (i >= IncreasePriceRate[1])
            {
                Magnet_Price_Text.text = IncreasePriceRate[2].ToString();
                Magnet_Fill_Round_Images[1].SetActive(true);
                int c = i - IncreasePriceRate[1];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Magnet_Button_click_2 = 1;
                PlayerPrefs.SetInt("Magnet_Button_click_2", Magnet_Button_click_2);
                // The level key now holds 1 for tier 2.
                PlayerPrefs.SetInt("GoldenStaff", 1);
                PlayerPrefs.GetInt("GoldenStaff");
                PowerUpType = PowerUp.PowerUpType.GoldenStaff;
                AchievementId = "com.example.gangnamrun.fullyupgrademagnet";


            }
            else if (i < IncreasePriceRate[1])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }
        else if (Magnet_Fill_Round_Images[2].activeSelf == false)
        {
            // Tier 3 costs 8000. Afterwards the label shows 10000 and GoldenStaff becomes 2.
            if (i >= IncreasePriceRate[2])
            {
                Magnet_Price_Text.text = IncreasePriceRate[3].ToString();
                Magnet_Fill_Round_Images[2].SetActive(true);
                int c = i - IncreasePriceRate[2];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Magnet_Button_click_3 = 1;
                PlayerPrefs.SetInt("Magnet_Button_click_3", Magnet_Button_click_3);
                PlayerPrefs.SetInt("GoldenStaff", 2);
                PlayerPrefs.GetInt("GoldenStaff");
                PowerUpType = PowerUp.PowerUpType.GoldenStaff;
                AchievementId = "com.example.gangnamrun.fullyupgrademagnet";


            }
            else if (i < IncreasePriceRate[2])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }
        else if (Magnet_Fill_Round_Images[3].activeSelf == false)
        {
            // Tier 4 costs 10000. Afterwards the label shows 15000, the last price, and
            // GoldenStaff becomes 3.
            if (i >= IncreasePriceRate[3])
            {
                Magnet_Price_Text.text = IncreasePriceRate[4].ToString();
                Magnet_Fill_Round_Images[3].SetActive(true);
                int c = i - IncreasePriceRate[3];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Magnet_Button_click_4 = 1;
                PlayerPrefs.SetInt("Magnet_Button_click_4", Magnet_Button_click_4);
                PlayerPrefs.SetInt("GoldenStaff", 3);
                PlayerPrefs.GetInt("GoldenStaff");
                PowerUpType = PowerUp.PowerUpType.GoldenStaff;
                AchievementId = "com.example.gangnamrun.fullyupgrademagnet";


            }
            else if (i < IncreasePriceRate[3])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }

        else if (Magnet_Fill_Round_Images[4].activeSelf == false)
        {
            // Final tier, costing 15000. There is no later price to show, so the price label text
            // is left alone.
            if (i >= IncreasePriceRate[4])
            {
                // The maxed-out state is applied in place of a new price, matching what Start
                // shows when Magnet_Button_click_5 is 1, and the buy button disappears.
                Magnet_string.SetActive(true);
                Magnet_Diamond_Img.SetActive(false);
                Magnet_Buy_Button.SetActive(false);
                M_Price_Text.SetActive(false);
                Magnet_Discription.SetActive(false);
                Magnet_Fill_Round_Images[4].SetActive(true);
                int c = i - IncreasePriceRate[4];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Magnet_Button_click_5 = 1;
                PlayerPrefs.SetInt("Magnet_Button_click_5", Magnet_Button_click_5);
                // GoldenStaff reaches its top value of 4.
                PlayerPrefs.SetInt("GoldenStaff", 4);
                PlayerPrefs.GetInt("GoldenStaff");
                PowerUpType = PowerUp.PowerUpType.GoldenStaff;
                AchievementId = "com.example.gangnamrun.fullyupgrademagnet";


            }
            else if (i < IncreasePriceRate[4])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Buys the next Doodle Doo tier the same way as Magnet_Buy_Buton: first unlit image, same
    /// price table, balance taken from the label. The level goes to the "WormHole" key and
    /// PowerUpType to WormHole.
    /// </summary>
    public void Doodle_Doo_Buy_Buton()
    {
        // Parsed from the same shared balance label, so purchases of any power-up draw on one
        // balance.
        int i = System.Convert.ToInt32(TotalcoinsCollect.text);
        if (Doodle_Doo_Fill_Round_Images[0].activeSelf == false)
        {

            // 1000 coins buys tier 1, and the label then shows 3000.
            if (i >= IncreasePriceRate[0])
            {
                Doodle_Doo_Price_Text.text = IncreasePriceRate[1].ToString();
                Doodle_Doo_Fill_Round_Images[0].SetActive(true);
                int c = i - IncreasePriceRate[0];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Doodle_Doo_Button_click_1 = 1;
                PlayerPrefs.SetInt("Doodle_Doo_Button_click_1", Doodle_Doo_Button_click_1);
                // The "WormHole" key stores the zero-based tier index for Doodle Doo, 0 here and
                // up to 4 at the last tier.
                PlayerPrefs.SetInt("WormHole", 0);
                PlayerPrefs.GetInt("WormHole");
                PowerUpType = PowerUp.PowerUpType.WormHole;
                AchievementId = "com.example.gangnamrun.fullyupgradedoodledoo";
            }
            else if (i < IncreasePriceRate[0])
            {
                // Too few coins: only the panel is shown.
                NotAvialbleCoinDisplay.SetActive(true);
            }

        }
        else if (Doodle_Doo_Fill_Round_Images[1].activeSelf == false)
        {
            // Tier 2 costs 3000; afterwards the label shows 8000 and WormHole becomes 1.
            if (i >= IncreasePriceRate[1])
            {
                Doodle_Doo_Price_Text.text = IncreasePriceRate[2].ToString();
                Doodle_Doo_Fill_Round_Images[1].SetActive(true);
                int c = i - IncreasePriceRate[1];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Doodle_Doo_Button_click_2 = 1;
                PlayerPrefs.SetInt("Doodle_Doo_Button_click_2", Doodle_Doo_Button_click_2);
                PlayerPrefs.SetInt("WormHole", 1);
                PlayerPrefs.GetInt("WormHole");
                PowerUpType = PowerUp.PowerUpType.WormHole;
                AchievementId = "com.example.gangnamrun.fullyupgradedoodledoo";


            }
            else if (i < IncreasePriceRate[1])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }
        else if (Doodle_Doo_Fill_Round_Images[2].activeSelf == false)
        {
            // Tier 3 costs 8000; afterwards the label shows 10000 and WormHole becomes 2.
            if (i >= IncreasePriceRate[2])
            {
                Doodle_Doo_Price_Text.text = IncreasePriceRate[3].ToString();
                Doodle_Doo_Fill_Round_Images[2].SetActive(true);
                int c = i - IncreasePriceRate[2];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Doodle_Doo_Button_click_3 = 1;
                PlayerPrefs.SetInt("Doodle_Doo_Button_click_3", Doodle_Doo_Button_click_3);
                PlayerPrefs.SetInt("WormHole", 2);
                PlayerPrefs.GetInt("WormHole");
                PowerUpType = PowerUp.PowerUpType.WormHole;
                AchievementId = "com.example.gangnamrun.fullyupgradedoodledoo";


            }
            else if (i < IncreasePriceRate[2])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }
        else if (Doodle_Doo_Fill_Round_Images[3].activeSelf == false)
        {
            // Tier 4 costs 10000; afterwards the label shows 15000 and WormHole becomes 3.
            if (i >= IncreasePriceRate[3])
            {
                Doodle_Doo_Price_Text.text = IncreasePriceRate[4].ToString();
                Doodle_Doo_Fill_Round_Images[3].SetActive(true);
                int c = i - IncreasePriceRate[3];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Doodle_Doo_Button_click_4 = 1;
                PlayerPrefs.SetInt("Doodle_Doo_Button_click_4", Doodle_Doo_Button_click_4);
                PlayerPrefs.SetInt("WormHole", 3);
                PlayerPrefs.GetInt("WormHole");
                PowerUpType = PowerUp.PowerUpType.WormHole;
                AchievementId = "com.example.gangnamrun.fullyupgradedoodledoo";


            }
            else if (i < IncreasePriceRate[3])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }

        else if (Doodle_Doo_Fill_Round_Images[4].activeSelf == false)
        {
            // Last tier costs 15000. The buy controls are replaced by Doodle_Doo_string and
            // WormHole becomes 4.
            if (i >= IncreasePriceRate[4])
            {
                Doodle_Doo_string.SetActive(true);
                Doodle_Doo_Diamond_Img.SetActive(false);
                Doodle_Doo_Buy_Button.SetActive(false);
                D_Price_Text.SetActive(false);
                Doodle_Doo_Discription.SetActive(false);
                Doodle_Doo_Fill_Round_Images[4].SetActive(true);
                int c = i - IncreasePriceRate[4];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Doodle_Doo_Button_click_5 = 1;
                // Saving this flag is what makes Start show the maxed-out layout on the next load.
                PlayerPrefs.SetInt("Doodle_Doo_Button_click_5", Doodle_Doo_Button_click_5);
                PlayerPrefs.SetInt("WormHole", 4);
                PlayerPrefs.GetInt("WormHole");
                PowerUpType = PowerUp.PowerUpType.WormHole;
                AchievementId = "com.example.gangnamrun.fullyupgradedoodledoo";


            }
            else if (i < IncreasePriceRate[4])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Buys the next Big Bite tier with the same tier selection and pricing. The level goes to the
    /// "WineBooster" key and PowerUpType to WineBooster.
    /// </summary>
    public void Big_Bite_Buy_Buton()
    {
        // Same shared balance label as the other power-ups.
        int i = System.Convert.ToInt32(TotalcoinsCollect.text);
        if (Big_Bite_Fill_Round_Images[0].activeSelf == false)
        {

            // 1000 coins buys tier 1, and the label then shows 3000.
            if (i >= IncreasePriceRate[0])
            {
                Big_Bite_Price_Text.text = IncreasePriceRate[1].ToString();
                Big_Bite_Fill_Round_Images[0].SetActive(true);
                int c = i - IncreasePriceRate[0];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Big_Bite_Button_click_1 = 1;
                PlayerPrefs.SetInt("Big_Bite_Button_click_1", Big_Bite_Button_click_1);
                // The "WineBooster" key stores the zero-based tier index for Big Bite.
                PlayerPrefs.SetInt("WineBooster", 0);
                PlayerPrefs.GetInt("WineBooster");
                PowerUpType = PowerUp.PowerUpType.WineBooster;
                AchievementId = "com.example.gangnamrun.fullyupgrade2xbigbite";
            }
            else if (i < IncreasePriceRate[0])
            {
                // Too few coins: only the panel is shown.
                NotAvialbleCoinDisplay.SetActive(true);
            }

        }
        else if (Big_Bite_Fill_Round_Images[1].activeSelf == false)
        {
            // Tier 2 costs 3000; afterwards the label shows 8000 and WineBooster becomes 1.
            if (i >= IncreasePriceRate[1])
            {
                Big_Bite_Price_Text.text = IncreasePriceRate[2].ToString();
                Big_Bite_Fill_Round_Images[1].SetActive(true);
                int c = i - IncreasePriceRate[1];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Big_Bite_Button_click_2 = 1;
                PlayerPrefs.SetInt("Big_Bite_Button_click_2", Big_Bite_Button_click_2);
                PlayerPrefs.SetInt("WineBooster", 1);
                PlayerPrefs.GetInt("WineBooster");
                PowerUpType = PowerUp.PowerUpType.WineBooster;
                AchievementId = "com.example.gangnamrun.fullyupgrade2xbigbite";


            }
            else if (i < IncreasePriceRate[1])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }
        else if (Big_Bite_Fill_Round_Images[2].activeSelf == false)
        {
            // Tier 3 costs 8000; afterwards the label shows 10000 and WineBooster becomes 2.
            if (i >= IncreasePriceRate[2])
            {
                Big_Bite_Price_Text.text = IncreasePriceRate[3].ToString();
                Big_Bite_Fill_Round_Images[2].SetActive(true);
                int c = i - IncreasePriceRate[2];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Big_Bite_Button_click_3 = 1;
                PlayerPrefs.SetInt("Big_Bite_Button_click_3", Big_Bite_Button_click_3);
                PlayerPrefs.SetInt("WineBooster", 2);
                PlayerPrefs.GetInt("WineBooster");
                PowerUpType = PowerUp.PowerUpType.WineBooster;
                AchievementId = "com.example.gangnamrun.fullyupgrade2xbigbite";


            }
            else if (i < IncreasePriceRate[2])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }
        else if (Big_Bite_Fill_Round_Images[3].activeSelf == false)
        {
            // Tier 4 costs 10000; afterwards the label shows 15000 and WineBooster becomes 3.
            if (i >= IncreasePriceRate[3])
            {
                Big_Bite_Price_Text.text = IncreasePriceRate[4].ToString();
                Big_Bite_Fill_Round_Images[3].SetActive(true);
                int c = i - IncreasePriceRate[3];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Big_Bite_Button_click_4 = 1;
                PlayerPrefs.SetInt("Big_Bite_Button_click_4", Big_Bite_Button_click_4);
                PlayerPrefs.SetInt("WineBooster", 3);
                PlayerPrefs.GetInt("WineBooster");
                PowerUpType = PowerUp.PowerUpType.WineBooster;
                AchievementId = "com.example.gangnamrun.fullyupgrade2xbigbite";


            }
            else if (i < IncreasePriceRate[3])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }

        else if (Big_Bite_Fill_Round_Images[4].activeSelf == false)
        {
            // Last tier costs 15000. The buy controls are replaced by Big_Bite_string and
            // WineBooster becomes 4.
            if (i >= IncreasePriceRate[4])
            {
                Big_Bite_string.SetActive(true);
                Big_Bite_Diamond_Img.SetActive(false);
                Big_Bite_Buy_Button.SetActive(false);
                B_Price_Text.SetActive(false);
                Big_Bite_Discription.SetActive(false);
                Big_Bite_Fill_Round_Images[4].SetActive(true);
                int c = i - IncreasePriceRate[4];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Big_Bite_Button_click_5 = 1;
                PlayerPrefs.SetInt("Big_Bite_Button_click_5", Big_Bite_Button_click_5);
                PlayerPrefs.SetInt("WineBooster", 4);
                PlayerPrefs.GetInt("WineBooster");
                PowerUpType = PowerUp.PowerUpType.WineBooster;
                AchievementId = "com.example.gangnamrun.fullyupgrade2xbigbite";


            }
            else if (i < IncreasePriceRate[4])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Buys the next Shield tier with the same tier selection and pricing. The level goes to the
    /// "TigerClaw" key and PowerUpType to TigerClaw.
    /// </summary>
    public void Shield_Buy_Buton()
    {
        // Same shared balance label as the other power-ups.
        int i = System.Convert.ToInt32(TotalcoinsCollect.text);
        if (Shield_Fill_Round_Images[0].activeSelf == false)
        {

            // 1000 coins buys tier 1, and the label then shows 3000.
            if (i >= IncreasePriceRate[0])
            {
                Shield_Price_Text.text = IncreasePriceRate[1].ToString();
                Shield_Fill_Round_Images[0].SetActive(true);
                int c = i - IncreasePriceRate[0];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Shield_Button_click_1 = 1;
                PlayerPrefs.SetInt("Shield_Button_click_1", Shield_Button_click_1);
                // The "TigerClaw" key stores the zero-based tier index for Shield.
                PlayerPrefs.SetInt("TigerClaw", 0);
                PlayerPrefs.GetInt("TigerClaw");
                PowerUpType = PowerUp.PowerUpType.TigerClaw;
                AchievementId = "com.example.gangnamrun.fullyupgradeshield";
            }
            else if (i < IncreasePriceRate[0])
            {
                // Too few coins: only the panel is shown.
                NotAvialbleCoinDisplay.SetActive(true);
            }

        }
        else if (Shield_Fill_Round_Images[1].activeSelf == false)
        {
            // Tier 2 costs 3000; afterwards the label shows 8000 and TigerClaw becomes 1.
            if (i >= IncreasePriceRate[1])
            {
                Shield_Price_Text.text = IncreasePriceRate[2].ToString();
                Shield_Fill_Round_Images[1].SetActive(true);
                int c = i - IncreasePriceRate[1];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Shield_Button_click_2 = 1;
                PlayerPrefs.SetInt("Shield_Button_click_2", Shield_Button_click_2);
                PlayerPrefs.SetInt("TigerClaw", 1);
                PlayerPrefs.GetInt("TigerClaw");
                PowerUpType = PowerUp.PowerUpType.TigerClaw;
                AchievementId = "com.example.gangnamrun.fullyupgradeshield";


            }
            else if (i < IncreasePriceRate[1])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }
        else if (Shield_Fill_Round_Images[2].activeSelf == false)
        {
            // Tier 3 costs 8000; afterwards the label shows 10000 and TigerClaw becomes 2.
            if (i >= IncreasePriceRate[2])
            {
                Shield_Price_Text.text = IncreasePriceRate[3].ToString();
                Shield_Fill_Round_Images[2].SetActive(true);
                int c = i - IncreasePriceRate[2];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Shield_Button_click_3 = 1;
                PlayerPrefs.SetInt("Shield_Button_click_3", Shield_Button_click_3);
                PlayerPrefs.SetInt("TigerClaw", 2);
                PlayerPrefs.GetInt("TigerClaw");
                PowerUpType = PowerUp.PowerUpType.TigerClaw;
                AchievementId = "com.example.gangnamrun.fullyupgradeshield";


            }
            else if (i < IncreasePriceRate[2])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }
        else if (Shield_Fill_Round_Images[3].activeSelf == false)
        {
            // Tier 4 costs 10000; afterwards the label shows 15000 and TigerClaw becomes 3.
            if (i >= IncreasePriceRate[3])
            {
                Shield_Price_Text.text = IncreasePriceRate[4].ToString();
                Shield_Fill_Round_Images[3].SetActive(true);
                int c = i - IncreasePriceRate[3];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Shield_Button_click_4 = 1;
                PlayerPrefs.SetInt("Shield_Button_click_4", Shield_Button_click_4);
                PlayerPrefs.SetInt("TigerClaw", 3);
                PlayerPrefs.GetInt("TigerClaw");
                PowerUpType = PowerUp.PowerUpType.TigerClaw;
                AchievementId = "com.example.gangnamrun.fullyupgradeshield";


            }
            else if (i < IncreasePriceRate[3])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }

        else if (Shield_Fill_Round_Images[4].activeSelf == false)
        {
            // Last tier costs 15000. The buy controls are replaced by Shield_string and TigerClaw
            // becomes 4.
            if (i >= IncreasePriceRate[4])
            {
                Shield_string.SetActive(true);
                Shield_Diamond_Img.SetActive(false);
                Shield_Buy_Button.SetActive(false);
                S_Price_Text.SetActive(false);
                Shield_Discription.SetActive(false);
                Shield_Fill_Round_Images[4].SetActive(true);
                int c = i - IncreasePriceRate[4];
                TotalcoinsCollect.text = c.ToString();
                PlayerPrefs.SetInt("TotalBottles", c);
                PlayerPrefs.GetInt("TotalBottles", 0);
                Shield_Button_click_5 = 1;
                // Persisted so the next Start shows Shield as fully upgraded.
                PlayerPrefs.SetInt("Shield_Button_click_5", Shield_Button_click_5);
                PlayerPrefs.SetInt("TigerClaw", 4);
                PlayerPrefs.GetInt("TigerClaw");
                PowerUpType = PowerUp.PowerUpType.TigerClaw;
                AchievementId = "com.example.gangnamrun.fullyupgradeshield";


            }
            else if (i < IncreasePriceRate[4])
            {
                NotAvialbleCoinDisplay.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Dismisses the not-enough-coins panel that any of the four buy methods may show. Nothing else
    /// is reset.
    /// </summary>
    public void Ok_Button()
    {
        NotAvialbleCoinDisplay.SetActive(false);
    }
}
