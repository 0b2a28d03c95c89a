/*
 * A four-slot dial lock in which each button steps its slot through 0–9 and shows the matching
 * sprite. AnswerButton accepts 3-8-2-2 only while flag 111 is set. On success it plays sound 4,
 * sets shared flag 122 and moves PanelRooms; otherwise it plays sound 5. The slot values live only
 * in this component and reset to 0 on Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class No14box3Answer : MonoBehaviour
{
    //パネル室
    public GameObject PanelRooms;

    //ナンバーワン
    public const int NUMBER0 = 0;
    public const int NUMBER1 = 1;
    public const int NUMBER2 = 2;
    public const int NUMBER3 = 3;
    public const int NUMBER4 = 4;
    public const int NUMBER5 = 5;
    public const int NUMBER6 = 6;
    public const int NUMBER7 = 7;
    public const int NUMBER8 = 8;
    public const int NUMBER9 = 9;

    //スロット
    public GameObject[] boxButton = new GameObject[4];
    //スプライト
    public Sprite[] boxPicture = new Sprite[10];

    //ボタンが押された数のカウント
    private int[] buttonNumber = new int[4];

    // Use this for initialization
    void Start()
    {
        buttonNumber[0] = NUMBER0;
        buttonNumber[1] = NUMBER0;
        buttonNumber[2] = NUMBER0;
        // The fourth slot has to be reset here as well, because buttonNumber has four entries to
        // match the four buttons.
        buttonNumber[3] = NUMBER0;
    }

    // Update is called once per frame
    void Update()
    {

    }

    //ボタン1押された処理
    public void PushBotton1()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumber(0);
    }
    //ボタン2押された処理
    public void PushBotton2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumber(1);
    }
    //ボタン3押された処理
    public void PushBotton3()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumber(2);
    }
    //ボタン4押された処理
    public void PushBotton4()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumber(3);
    }

    //ボタン押された処理
    private void ChangeButtonNumber(int buttonNo)
    {
        //ボタンが押された数プラス
        buttonNumber[buttonNo]++;
        //カウントした数が9より大きくなったら
        if (buttonNumber[buttonNo] > NUMBER9)
        {
            //ボタンが押された数ゼロ
            buttonNumber[buttonNo] = NUMBER0;
        }
        // The value indexes boxPicture directly, so all ten sprites are needed. Example: on the
        // tenth press the slot goes from 9 to 10, wraps to 0, and shows boxPicture[0].
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    public void AnswerButton()
    {
        // Starting from 0, this takes 3, 8, 2 and 2 presses on buttons 1 to 4. All four slots and
        // flag 111 have to match at the same moment.
        if (buttonNumber[0] == NUMBER3 && buttonNumber[1] == NUMBER8 && buttonNumber[2] == NUMBER2 && buttonNumber[3] == NUMBER2 && SingletonMonoBehaviour<FlagManager>.Instance.flags[111])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            // Flag 122 is set before the panel moves, so any script reading it sees the lock as
            // solved from this point on.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[122] = true;

            STAGE042();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }


    //４２ - すみれ色の部屋
    private void STAGE042()
    {
        // Moves the PanelRooms panel to local x -102500.
        PanelRooms.transform.localPosition = new Vector3(-102500, 0, 0);
    }
}
