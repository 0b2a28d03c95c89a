/*
 * A three-slot lock whose slots share one 36-sprite array split into three blocks of twelve: slot
 * 0 uses 0–11, slot 1 uses 12–23 and slot 2 uses 24–35. Each button advances only its own slot and
 * wraps inside that slot's block. AnswerButton accepts white 10, red 7 and blue 2 while flag 115
 * is set, then plays sound 4 and moves PanelRooms; otherwise it plays sound 5. The slot values
 * live only in this component.
 */
using UnityEngine;
using UnityEngine.UI;

//白い濁点
public class No33box4Answer : MonoBehaviour
{
    //パネル室
    public GameObject PanelRooms;

    //ナンバーワン
    public const int NUMBER0W = 0;
    public const int NUMBER1W = 1;
    public const int NUMBER2W = 2;
    public const int NUMBER3W = 3;
    public const int NUMBER4W = 4;
    public const int NUMBER5W = 5;
    public const int NUMBER6W = 6;
    public const int NUMBER7W = 7;
    public const int NUMBER8W = 8;
    public const int NUMBER9W = 9;
    public const int NUMBER10W = 10;
    public const int NUMBER11W = 11;
    //赤い濁点
    public const int NUMBER0R = 12;
    public const int NUMBER1R = 13;
    public const int NUMBER2R = 14;
    public const int NUMBER3R = 15;
    public const int NUMBER4R = 16;
    public const int NUMBER5R = 17;
    public const int NUMBER6R = 18;
    public const int NUMBER7R = 19;
    public const int NUMBER8R = 20;
    public const int NUMBER9R = 21;
    public const int NUMBER10R = 22;
    public const int NUMBER11R = 23;
    //青い濁点
    public const int NUMBER0B = 24;
    public const int NUMBER1B = 25;
    public const int NUMBER2B = 26;
    public const int NUMBER3B = 27;
    public const int NUMBER4B = 28;
    public const int NUMBER5B = 29;
    public const int NUMBER6B = 30;
    public const int NUMBER7B = 31;
    public const int NUMBER8B = 32;
    public const int NUMBER9B = 33;
    public const int NUMBER10B = 34;
    public const int NUMBER11B = 35;

    //スロット
    public GameObject[] boxButton = new GameObject[3];
    //スプライト
    public Sprite[] boxPicture = new Sprite[36];

    //ボタンが押された数のカウント
    private int[] buttonNumber = new int[3];

    // Use this for initialization
    void Start()
    {
        // Each slot starts at the first index of its own block (0, 12 and 24), and the wrap checks
        // below depend on that. The scene's starting images should show those sprites.
        buttonNumber[0] = NUMBER0W;
        buttonNumber[1] = NUMBER0R;
        buttonNumber[2] = NUMBER0B;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    //ボタン1押された処理
    public void BottonW()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumberW(0);
    }
    //ボタン2押された処理
    public void BottonR()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        // Each button has its own method with a fixed slot index, so a slot never crosses into
        // another colour's block.
        ChangeButtonNumberR(1);
    }
    //ボタン3押された処理
    public void BottonB()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumberB(2);
    }

    //ボタン押された処理
    private void ChangeButtonNumberW(int buttonNo)
    {
        //ボタンが押された数プラス
        buttonNumber[buttonNo]++;
        //カウントした数が白の11より大きくなったら
        if (buttonNumber[buttonNo] > NUMBER11W)
        {
            //ボタンが押された数ゼロ
            buttonNumber[buttonNo] = NUMBER0W;
        }
        // White wraps from 11 back to 0. Example: on the twelfth press, slot 0 goes from 11 to 12
        // and resets to 0, so it never shows a red sprite.
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }
    
    
    //ボタン押された処理
    private void ChangeButtonNumberR(int buttonNo)
    {
        //ボタンが押された数プラス
        buttonNumber[buttonNo]++;
        //カウントした数が赤の11より大きくなったら
        if (buttonNumber[buttonNo] > NUMBER11R)
        {
            //ボタンが押された数ゼロ
            buttonNumber[buttonNo] = NUMBER0R;
        }
        // Red wraps from 23 back to 12. Starting at 12, seven presses reach 19, which is NUMBER7R.
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }
    //ボタン押された処理
    private void ChangeButtonNumberB(int buttonNo)
    {
        //ボタンが押された数プラス
        buttonNumber[buttonNo]++;
        //カウントした数が青の11より大きくなったら
        if (buttonNumber[buttonNo] > NUMBER11B)
        {
            //ボタンが押された数ゼロ
            buttonNumber[buttonNo] = NUMBER0B;
        }
        // Blue wraps from 35 back to 24, which keeps the index inside the last twelve sprites of
        // the 36-entry array.
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    public void AnswerButton()
    {
        // The constants are array indices, so white 10 is 10, red 7 is 19 and blue 2 is 26. From
        // Start that takes 10, 7 and 2 presses, and flag 115 must also be true.
        if (buttonNumber[0] == NUMBER10W && buttonNumber[1] == NUMBER7R && buttonNumber[2] == NUMBER2B && SingletonMonoBehaviour<FlagManager>.Instance.flags[115])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE060();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }

    //６０ - あくありうむ
    private void STAGE060()
    {
        // Moves the PanelRooms panel to local x -147500.
        PanelRooms.transform.localPosition = new Vector3(-147500, 0, 0);
    }
}
