/* Stand-in for the MessageBox of Windows' user32.dll, which Linux lacks: it prints the caption
   and the text on the terminal and reads the answer from standard input. Returns 6 (IDYES) for
   y, 7 (IDNO) otherwise. */
#include <stdio.h>

int MessageBox(void *hwnd, const char *text, const char *caption, int options)
{
    char answer[16] = "";
    printf("%s\n%s\n[y/n] ", caption, text);
    fflush(stdout);
    if (fgets(answer, sizeof answer, stdin) == NULL)
        return 7;
    return answer[0] == 'y' || answer[0] == 'Y' ? 6 : 7;
}
