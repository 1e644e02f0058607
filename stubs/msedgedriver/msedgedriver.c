/*
 * Stand-in for Edge's WebDriver (msedgedriver), which cannot be had here. It serves the WebDriver
 * protocol on the port it is given by handing every request on to Debian's chromedriver, which
 * drives chromium. A new session is asked for chrome instead of MicrosoftEdge: ms:edgeOptions
 * become goog:chromeOptions, with --no-sandbox added (these machines run as root). chromedriver
 * ends with this process.
 */
#define _GNU_SOURCE
#include <arpa/inet.h>
#include <netinet/in.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/prctl.h>
#include <sys/socket.h>
#include <unistd.h>

static int listen_on(int port)
{
    struct sockaddr_in addr = {0};
    int one = 1, s = socket(AF_INET, SOCK_STREAM, 0);
    setsockopt(s, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one);
    addr.sin_family = AF_INET;
    addr.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    addr.sin_port = htons(port);
    if (bind(s, (struct sockaddr *)&addr, sizeof addr) || listen(s, 16))
        return -1;
    return s;
}

static int port_of(int s)
{
    struct sockaddr_in addr;
    socklen_t length = sizeof addr;
    getsockname(s, (struct sockaddr *)&addr, &length);
    return ntohs(addr.sin_port);
}

/* Reads one HTTP message (headers and a Content-Length body) into a growing buffer. */
static char *read_message(int s, size_t *size)
{
    size_t capacity = 65536, used = 0, need = 0;
    char *buffer = malloc(capacity + 1), *end, *field;
    ssize_t n;
    for (;;) {
        buffer[used] = 0;
        if (!need && (end = strstr(buffer, "\r\n\r\n"))) {
            field = strcasestr(buffer, "\r\nContent-Length:");
            need = (end - buffer) + 4 + (field && field < end ? strtoul(field + 17, NULL, 10) : 0);
        }
        if (need && used >= need)
            break;
        if (used == capacity)
            buffer = realloc(buffer, (capacity *= 2) + 1);
        if ((n = read(s, buffer + used, capacity - used)) <= 0)
            break;
        used += n;
    }
    *size = used;
    return buffer;
}

/* Replaces the first `what` in text (of length *size, with room for growth) by `with`. */
static char *replace(char *text, size_t *size, const char *what, const char *with)
{
    char *at = strstr(text, what);
    size_t offset, a = strlen(what), b = strlen(with);
    if (!at)
        return text;
    offset = at - text;
    text = realloc(text, *size + b + 1);
    at = text + offset;
    memmove(at + b, at + a, *size - offset - a + 1);
    memcpy(at, with, b);
    *size = *size - a + b;
    return text;
}

/* Rebuilds the message with "Connection: close" and the body's true length. */
static char *rewrite_headers(char *message, size_t *size)
{
    char *body = strstr(message, "\r\n\r\n"), *line, *next, *out;
    size_t body_size, used = 0;
    if (!body)
        return message;
    body += 4;
    body_size = *size - (body - message);
    out = malloc(*size + 128);
    for (line = message; line < body - 2; line = next + 2) {
        next = strstr(line, "\r\n");
        if (strncasecmp(line, "Connection:", 11) && strncasecmp(line, "Content-Length:", 15) &&
            strncasecmp(line, "Keep-Alive:", 11)) {
            memcpy(out + used, line, next + 2 - line);
            used += next + 2 - line;
        }
    }
    used += sprintf(out + used, "Connection: close\r\nContent-Length: %zu\r\n\r\n", body_size);
    memcpy(out + used, body, body_size);
    *size = used + body_size;
    free(message);
    return out;
}

static int connect_to(int port)
{
    struct sockaddr_in addr = {0};
    int attempt, s;
    addr.sin_family = AF_INET;
    addr.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    addr.sin_port = htons(port);
    for (attempt = 0; attempt < 100; attempt++) {
        s = socket(AF_INET, SOCK_STREAM, 0);
        if (!connect(s, (struct sockaddr *)&addr, sizeof addr))
            return s;
        close(s);
        usleep(100000);
    }
    return -1;
}

int main(int argc, char **argv)
{
    int i, port = 9515, server, upstream_port, client, upstream;
    char option[32];
    for (i = 1; i < argc; i++)
        if (!strncmp(argv[i], "--port=", 7))
            port = atoi(argv[i] + 7);
    signal(SIGPIPE, SIG_IGN);
    if ((server = listen_on(port)) < 0) {
        perror("msedgedriver");
        return 1;
    }
    /* a free port for chromedriver */
    i = listen_on(0);
    upstream_port = port_of(i);
    close(i);
    if (fork() == 0) {
        prctl(PR_SET_PDEATHSIG, SIGKILL);
        snprintf(option, sizeof option, "--port=%d", upstream_port);
        execlp("chromedriver", "chromedriver", option, (char *)NULL);
        _exit(127);
    }
    printf("msedgedriver stand-in on port %d, chromedriver on port %d\n", port, upstream_port);
    fflush(stdout);
    while ((client = accept(server, NULL, NULL)) >= 0) {
        size_t size;
        char *message = read_message(client, &size);
        if (size && !strncmp(message, "POST /session ", 14)) {
            message = replace(message, &size, "\"MicrosoftEdge\"", "\"chrome\"");
            message = replace(message, &size, "\"ms:edgeOptions\"", "\"goog:chromeOptions\"");
            if (strstr(message, "\"args\":[\""))
                message = replace(message, &size, "\"args\":[", "\"args\":[\"--no-sandbox\",");
            else
                message = replace(message, &size, "\"goog:chromeOptions\":{", "\"goog:chromeOptions\":{\"args\":[\"--no-sandbox\"],");
        }
        if (size && (upstream = connect_to(upstream_port)) >= 0) {
            message = rewrite_headers(message, &size);
            write(upstream, message, size);
            free(message);
            message = rewrite_headers(read_message(upstream, &size), &size);
            write(client, message, size);
            close(upstream);
        }
        free(message);
        close(client);
    }
    return 0;
}
