/*
 * Button handlers: ExitPress and NoQuitPress show and hide the QuitMenu canvas that is hidden at
 * start, and the others load scene 1 or quit.
 */
using UnityEngine;

public class uiscript : MonoBehaviour
{
    public Canvas QuitMenu;
    // Use this for initialization
    void Start()
    {
        QuitMenu = QuitMenu.GetComponent<Canvas>();
        QuitMenu.enabled = false;
    }

    public void ExitPress()
    {
        QuitMenu.enabled = true;
    }

    public void NoQuitPress()
    {
        QuitMenu.enabled = false;
    }

    public void StartLevel()
    {
        Application.LoadLevel(1);
    }


    public void ExitGame()
    {
        Application.Quit();
    }







}
