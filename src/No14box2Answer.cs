/*
 * A three-slot dial lock in which each button steps its slot through 0–9 and shows the matching
 * sprite. AnswerButton accepts 5-5-5 only while flag 110 is set; on success it plays sound 4 and
 * moves PanelRooms, and otherwise it plays sound 5. The slot values live only in this component.
 */
using UnityEngine;
using UnityEngine.UI;

public class No14box2Answer : MonoBehaviour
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
    public GameObject[] boxButton = new GameObject[3];
    //スプライト
    public Sprite[] boxPicture = new Sprite[10];

    //ボタンが押された数のカウント
    private int[] buttonNumber = new int[3];

    // Use this for initialization
    void Start()
    {
        // Start resets every slot to 0 but leaves the images alone, so the scene's starting
        // sprites should show value 0.
        buttonNumber[0] = NUMBER0;
        buttonNumber[1] = NUMBER0;
        buttonNumber[2] = NUMBER0;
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
        // Starting from 0, this takes five presses on each button. A wrong slot or a false flag
        // 110 plays the failure sound, and the slots keep their values so the player can keep
        // adjusting.
        if (buttonNumber[0] == NUMBER5 && buttonNumber[1] == NUMBER5 && buttonNumber[2] == NUMBER5 && SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE033();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }

    //３３ - 小部屋３
    private void STAGE033()
    {
        // Moves the PanelRooms panel to local x -80000.
        PanelRooms.transform.localPosition = new Vector3(-80000, 0, 0);
    }
}
