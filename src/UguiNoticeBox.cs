/*
 * Shows one notice at a time: Show destroys any existing box and loads a fresh copy, which slides
 * in, waits five seconds, fades out and then destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;

public class UguiNoticeBox : MonoBehaviour
{
	public Text Message;
	public RectTransform ContentBox;

	public static UguiNoticeBox Init;

	private void Awake()
	{
		Init = this;
	}

	public static void Show(string message)
	{
		if (Init != null)
		{
			// Any earlier box is destroyed, even mid-animation, so only the newest message
			// remains.
			Destroy(Init.gameObject);
		}
		GameObject obj = Instantiate(Resources.Load("NoticeBoxCanvas")) as GameObject;
		obj.name = "NoticeBoxCanvas";
		UguiNoticeBox noticeBox = obj.GetComponent<UguiNoticeBox>();
		noticeBox.ShowBox(message);
	}

	public void ShowBox(string message)
	{
		Message.text = message;
		ContentBox.DOAnchorPosY(0, 0.5f, true).OnComplete(() =>
		{
			// Invoke finds Hide by its name string, so renaming Hide would stop the box from
			// closing.
			Invoke("Hide", 5);
		});
	}

	public void Hide()
	{
		ContentBox.GetComponent<CanvasGroup>().DOFade(0, 0.5f).OnComplete(() =>
		{
			Destroy(gameObject);
		});
	}

}
