/*
 * A three-slot dial lock in which each button steps its slot through 0–5 and shows the matching
 * sprite. AnswerButton accepts 3-5-2 only while flag 109 is set; on success it plays sound 4 and
 * moves PanelRooms, and otherwise it plays sound 5. The slot values live only in this component.
 */
using UnityEngine;
using UnityEngine.UI;

public class No14box1Answer : MonoBehaviour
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

    //スロット
    public GameObject[] boxButton = new GameObject[3];
    //スプライト
    public Sprite[] boxPicture = new Sprite[6];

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
        //カウントした数が5より大きくなったら
        if (buttonNumber[buttonNo] > NUMBER5)
        {
            //ボタンが押された数ゼロ
            buttonNumber[buttonNo] = NUMBER0;
        }
        // The value indexes boxPicture directly, so six sprites are needed. Example: on the sixth
        // press the slot goes from 5 to 6, wraps to 0, and shows boxPicture[0].
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }

    public void AnswerButton()
    {
        // Starting from 0, this takes 3, 5 and 2 presses on the three buttons. The right digits
        // alone fail while flag 109 is false.
        if (buttonNumber[0] == NUMBER3 && buttonNumber[1] == NUMBER5 && buttonNumber[2] == NUMBER2 && SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);

            STAGE030();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }

    private void STAGE030()
    {
        // Moves the PanelRooms panel to local x -72500. The room that then shows depends on how
        // that panel is laid out.
        PanelRooms.transform.localPosition = new Vector3(-72500, 0, 0);
    }
}
